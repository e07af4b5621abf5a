using System.Xml.Serialization;

namespace UI.Core.Config
{
    /// <summary>
    /// One input or output of the device, and the controls that configure it; a control left null is not shown.
    /// </summary>
    public class IoItem
    {
        #region Properties
        [XmlAttribute]
        public int IoId { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Units { get; set; }

        [XmlAttribute]
        public string SmsEvent { get; set; }

        [XmlAttribute]
        public int SmsEventId { get; set; }

        public UiControl PriorityUiControl { get; set; }

        public UiControl OperandUiControl { get; set; }

        public UiControl EventOnlyUiControl { get; set; }

        public UiControl PhoneUiControl { get; set; }

        public UiControl TextUiControl { get; set; }

        public UiControl LowLevelUiControl { get; set; }

        public UiControl HighLevelUiControl { get; set; }

        public UiControl AveragingConstantUiControl { get; set; }
        #endregion
    }
}
