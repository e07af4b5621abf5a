namespace UI.Core.Config
{
    /// <summary>
    /// Condition that decides when a menu entry applies; it is only stored.
    /// </summary>
    public class DependOn
    {
    }
}
