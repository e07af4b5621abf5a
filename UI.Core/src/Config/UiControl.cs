using System.Collections.Generic;
using System.Xml.Serialization;

namespace UI.Core.Config
{
    /// <summary>
    /// Kinds of control that a UiControl can name.
    /// </summary>
    public enum ControlType
    {
        Label,
        StateSwitch,
        ComboBox,
        DoubleUpDown,
        TextBox
    }

    /// <summary>
    /// Configures one control: the device parameter it edits, its caption, its kind and a combo box's choices.
    /// </summary>
    public class UiControl
    {
        #region Properties
        [XmlAttribute]
        public int Id { get; set; }

        [XmlAttribute]
        public string Caption { get; set; }

        [XmlAttribute]
        public ControlType Type { get; set; }

        [XmlElement("Item")]
        public List<string> Items { get; set; } = new List<string>();
        #endregion
    }
}
