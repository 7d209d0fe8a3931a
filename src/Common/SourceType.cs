using System.ComponentModel;
using System.Runtime.Serialization;

namespace ZenveRa.Common
{
    /// <summary>
    /// The kinds of activity source a job can watch. JobSetup lists them in this order and casts the combo index
    /// back to the value, so the values run 0, 1, 2… in declaration order.
    /// </summary>
    [DataContract]
    public enum SourceType
    {
        [EnumMember, Description("Google Activity: Admin")]
        GoogleActivityAdmin = 0,

        [EnumMember, Description("Google Activity: Docs")]
        GoogleActivityDocs = 1,

        [EnumMember, Description("Google Activity: Login")]
        GoogleActivityLogin = 2,

        [EnumMember, Description("Amazon Cloud")]
        Cloud = 3,
    }
}
