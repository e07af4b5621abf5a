namespace UI.Core.Factory.Controls
{
    /// <summary>
    /// Control that shows a text; it edits no parameter.
    /// </summary>
    public class LabelControl
    {
        #region Properties
        public object Key { get; private set; }

        public string Text { get; private set; }
        #endregion

        #region Public functions
        public static LabelControl Create(object key, string text) => new LabelControl { Key = key, Text = text };
        #endregion
    }
}
