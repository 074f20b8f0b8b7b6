/*
 * Group record with an id, name, integer color and detail; the constructor starts PeriodSet as an
 * empty set.
 */
namespace LAYER_DATES.model
{
    using System.Collections.Generic;
    
    public class GroupSet
    {
        public GroupSet()
        {
            this.PeriodSet = new HashSet<PeriodSet>();
        }
    
        public int Id { get; set; }
        public string name { get; set; }
        public int color { get; set; }
        public string detail { get; set; }
    
        public virtual ICollection<PeriodSet> PeriodSet { get; set; }
    }
}
