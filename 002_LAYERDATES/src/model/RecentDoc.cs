/*
 * Row for a recently opened document: name, path and moment.
 */
using System;

namespace LAYER_DATES.model
{
    public class RecentDoc
    {
        public int Id { get; set; }
        public string name { get; set; }
        public string path { get; set; }
        public DateTime moment { get; set; }
    }
}
