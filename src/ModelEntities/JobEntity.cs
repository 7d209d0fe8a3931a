/*
 * Row model for a job, whose attributes control which properties a bound grid shows and under
 * which captions.
 */
using System.ComponentModel;
using ZenveRa.Common;
using ZenveRa.GUI.ClientAPI;
using ZenveRa.Utils;


namespace ZenveRa.GUI.ModelEntities
{
    class JobEntity
    {
        [Browsable(false)]
        public int Id { get; set; }

        [DisplayName("Job Name")]
        public string Name { get; set; }

        [Browsable(false)]
        public SourceType SourceType { get; set; }

        /// <summary>
        /// Read-only text derived from the hidden SourceType, so users see its description instead
        /// of the raw enum value.
        /// </summary>
        [DisplayName("Source Type")]
        public string SourceTypeString { get { return this.SourceType.GetDescription(); } }

        [DisplayName("Status")]
        public JobStatus Status { get; set; }

        [DisplayName("Description")]
        public string Description { get; set; }
        [Browsable(false)]
        public Job JobObject { get; set; }
    }
}
