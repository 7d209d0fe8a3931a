using System.ComponentModel;
using System.Runtime.Serialization;

namespace ZenveRa.Common
{
    /// <summary>
    /// A job's settings: Name and Description show in JobSetup's General grid, the source in its Source grid.
    /// </summary>
    [DataContract]
    public class JobConfiguration
    {
        [DataMember]
        [Description("The name the job is listed and exported under.")]
        public string Name { get; set; }

        [DataMember]
        [Description("What the job is for.")]
        public string Description { get; set; }

        /// <summary>Null until a source type is chosen.</summary>
        [DataMember]
        [Browsable(false)]
        public SourceConfiguration SourceConfiguration { get; set; }
    }
}
