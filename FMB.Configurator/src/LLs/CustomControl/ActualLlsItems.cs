/*
 * Keeps the list of actual LLS items and announces each change over the messenger: adding an item
 * sends an LlsEventArgs with its id and false, and removing one sends its id and true.
 */
using System.Collections.ObjectModel;
using UI.Core.EventMessenger;
using UI.Core.Events;
namespace FMB.Configurator.LLs.CustomControl
{
    /// <summary>
    /// Class responzible for actual llses view model
    /// </summary>
    public class ActualLlsItems
    {
        #region Ctor
        /// <summary>
        /// Contructor
        /// </summary>
        public ActualLlsItems()
        {
            LlsItems = new ObservableCollection<ActualLlsItem>();
            // The handler is attached only to the collection created here; a collection assigned
            // later through the LlsItems setter is not watched.
            LlsItems.CollectionChanged += LlsItems_CollectionChanged;
        }
        #endregion
        #region Events
        private void LlsItems_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    foreach (ActualLlsItem item in e.NewItems)
                    {
                        Messenger.Instance.Send(new LlsEventArgs(item.Id, false));
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    foreach (ActualLlsItem item in e.OldItems)
                    {
                        Messenger.Instance.Send(new LlsEventArgs(item.Id, true));
                    }
                    break;
                // Replace, Move and Reset send nothing, so clearing the collection raises no
                // LlsEventArgs for the items it drops.
                default:
                    break;
            }
        }
        #endregion
        #region Properties
        public ObservableCollection<ActualLlsItem> LlsItems { get; set; }
        #endregion
    }
}
