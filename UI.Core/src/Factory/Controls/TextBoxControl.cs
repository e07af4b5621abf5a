namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Box that edits a text.
    /// </summary>
    public class TextBoxControl : PropertyControl<TextBoxControl, string>
    {
    }
}
