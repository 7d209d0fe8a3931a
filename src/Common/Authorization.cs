using System.Runtime.Serialization;

namespace ZenveRa.Common
{
    /// <summary>How the agent must be authorized to read a job's source.</summary>
    [DataContract]
    public enum AuthorizationMethod
    {
        [EnumMember]
        None = 0,

        /// <summary>The user signs in on the page of the source's authorization URL.</summary>
        [EnumMember]
        WebAuthorization = 1,
    }

    [DataContract]
    [KnownType(typeof(GoogleAuthorizationData))]
    public abstract class AuthorizationData
    {
    }

    [DataContract]
    public class GoogleAuthorizationData : AuthorizationData
    {
        /// <summary>The code that WebAuthorization reads from the page after the user signed in.</summary>
        [DataMember]
        public string Code { get; set; }
    }
}
