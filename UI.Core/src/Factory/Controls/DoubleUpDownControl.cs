namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Box that edits a number.
    /// </summary>
    public class DoubleUpDownControl : PropertyControl<DoubleUpDownControl, double>
    {
    }
}
