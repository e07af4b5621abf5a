using Jalterex.Functional;

namespace UI.Core.Interfaces
{
    /// <summary>
    /// View model that builds its model from a configuration.
    /// </summary>
    public abstract class ViewModelAbstract<TConfiguration, TModel> : ViewModel
    {
        public abstract Result AssignParameters(TConfiguration configuration);

        public abstract TModel Model { get; set; }
    }
}
