using System;

namespace FMB.Configurator.Events
{
    /// <summary>
    /// What the device connection sends when a parameter's status arrives.
    /// </summary>
    public class StatusReceivedEventArgs : EventArgs
    {
        #region Constructors
        public StatusReceivedEventArgs(int id, object value, bool external)
        {
            Id = id;
            Value = value;
            External = external;
        }
        #endregion

        #region Properties
        public int Id { get; }

        public object Value { get; }

        public bool External { get; }
        #endregion
    }
}
