/*
 * Subject record linked to a group by GroupId.
 */
namespace LAYER_DATES.model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;

    public class PeriodSet
    {
        public int Id { get; set; }
        public string name { get; set; }
        public bool state { get; set; }
        public int GroupId { get; set; }

        [Obsolete]
        public virtual GroupSet GroupSet { get; set; }

        /// <summary>
        /// NotMapped keeps this out of the database; the document loader fills it by matching
        /// GroupId.
        /// </summary>
        [NotMapped]
        public GroupSet CustomGroupSet { get; set; }
    }
}
