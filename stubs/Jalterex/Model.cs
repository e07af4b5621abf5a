// Stand-in for the Jalterex library, which no package registry serves: only the members this project calls.
using CommunityToolkit.Mvvm.ComponentModel;

namespace Jalterex.WPF.Base
{
    /// <summary>
    /// Base of bindable models: SetProperty stores a value and raises property change.
    /// </summary>
    public abstract class Model : ObservableObject
    {
    }
}
