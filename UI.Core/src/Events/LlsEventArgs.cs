using System;

namespace UI.Core.Events
{
    /// <summary>
    /// Tells that an LLS sensor was added to or removed from the actual sensors.
    /// </summary>
    public class LlsEventArgs : EventArgs
    {
        #region Constructors
        public LlsEventArgs(int id, bool removed)
        {
            Id = id;
            Removed = removed;
        }
        #endregion

        #region Properties
        public int Id { get; }

        public bool Removed { get; }
        #endregion
    }
}
