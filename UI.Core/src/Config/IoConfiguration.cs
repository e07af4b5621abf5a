using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace UI.Core.Config
{
    /// <summary>
    /// Configuration of the input/output page: its page-level controls and its IO items.
    /// </summary>
    public class IoConfiguration
    {
        #region Properties
        public string Name { get; set; }

        public List<UiControl> UiControls { get; set; } = new List<UiControl>();

        public List<IoItem> IoItems { get; set; } = new List<IoItem>();
        #endregion

        #region Public functions
        /// <summary>
        /// Reads a configuration from an XML file.
        /// </summary>
        public static IoConfiguration Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                return (IoConfiguration)new XmlSerializer(typeof(IoConfiguration)).Deserialize(stream);
            }
        }
        #endregion
    }
}
