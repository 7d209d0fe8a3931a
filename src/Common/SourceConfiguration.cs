/*
 * Holds the settings a job keeps for its source. The abstract base reports which SourceType the
 * settings belong to, and each concrete class fixes that value; the Google kinds share a Domain,
 * and the Amazon kind holds a key pair. The KnownType list lets DataContractSerializer rebuild a
 * subclass that arrives where a SourceConfiguration is declared, so a new kind needs an entry
 * there. The Description texts are what the property grid shows for each field, and
 * Browsable(false) keeps SourceType out of that grid.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace ZenveRa.Common
{
    /// <summary>
    /// The settings of a job's source, edited in JobSetup's Source grid. Each kind names its own SourceType.
    /// </summary>
    [DataContract]
    [KnownType(typeof(GoogleActivitySourceAdminConfiguration))]
    [KnownType(typeof(GoogleActivitySourceDocsConfiguration))]
    [KnownType(typeof(GoogleActivitySourceLoginConfiguration))]
    [KnownType(typeof(AmazonSourceConfiguration))]
    public abstract class SourceConfiguration
    {
        /// <summary>
        /// SourceType carries no DataMember, so it is never sent; each side reads it back from the
        /// subclass the serializer rebuilt.
        /// </summary>
        [Browsable(false)]
        public abstract SourceType SourceType { get; }
    }

    [DataContract]
    public abstract class GoogleActivitySourceConfiguration : SourceConfiguration
    {
        [DataMember]
        [Description("The Google Apps domain whose activity is watched, e.g. example.com.")]
        public string Domain { get; set; }
    }

    [DataContract]
    public class GoogleActivitySourceAdminConfiguration : GoogleActivitySourceConfiguration
    {
        public override SourceType SourceType { get { return SourceType.GoogleActivityAdmin; } }
    }

    [DataContract]
    public class GoogleActivitySourceDocsConfiguration : GoogleActivitySourceConfiguration
    {
        public override SourceType SourceType { get { return SourceType.GoogleActivityDocs; } }
    }

    [DataContract]
    public class GoogleActivitySourceLoginConfiguration : GoogleActivitySourceConfiguration
    {
        public override SourceType SourceType { get { return SourceType.GoogleActivityLogin; } }
    }

    [DataContract]
    public class AmazonSourceConfiguration : SourceConfiguration
    {
        public override SourceType SourceType { get { return SourceType.Cloud; } }

        [DataMember]
        [Description("The access key ID of the Amazon account whose cloud activity is watched.")]
        public string AccessKey { get; set; }

        [DataMember]
        [Description("The secret access key that belongs to the access key ID.")]
        public string SecretKey { get; set; }
    }
}
