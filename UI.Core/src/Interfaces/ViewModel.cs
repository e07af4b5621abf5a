namespace UI.Core.Interfaces
{
    /// <summary>
    /// View model of a page, as a menu entry holds it.
    /// </summary>
    public abstract class ViewModel
    {
    }
}
