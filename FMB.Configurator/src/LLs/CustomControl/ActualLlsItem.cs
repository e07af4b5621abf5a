using UI.Core.EventMessenger;

namespace FMB.Configurator.LLs.CustomControl
{
    /// <summary>
    /// Class responzible for actual lls view model
    /// </summary>
    public class ActualLlsItem
    {
        #region Properties
        /// <summary>
        /// Identifier sent with the add and remove messages.
        /// </summary>
        public int Id { get; set; }
        public bool Assigned { get; set; }
        #endregion
    }
}
