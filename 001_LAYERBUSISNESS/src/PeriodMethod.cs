/*
 * Reads and writes PeriodSet rows, each tied to a group by GroupId, through a context owned by the
 * instance. Besides create, read, edit and delete, it lists periods by group. Its name checks
 * compare GetRawValueString-normalized names within one group, either the period's own group or a
 * destination group.
 */
using LAYER_DATES.model;
using System;
using System.Collections.Generic;
using System.Linq;
using LAYER_BUSISNESS.Extentions;
namespace LAYER_BUSISNESS
{
    public class PeriodMethod
    {
        /// <summary>
        /// Entities returned here stay attached to this context, so edits made through the same
        /// instance are saved by SaveChanges.
        /// </summary>
        private Entities context = new Entities();

        public Boolean Add(String _name, Boolean _state, int _groupid)
        {
            PeriodSet temp = new PeriodSet();
            {
                temp.name = _name;
                temp.state = _state;
                temp.GroupId = _groupid;
            };

            this.context.PeriodSet.Add(temp);
            this.context.SaveChanges();
            // Always true; SaveChanges throws instead of returning false.
            return true;
        }
        public List<PeriodSet> GetList()
        {
            var periodList = context.PeriodSet.Select(x => x).ToList<PeriodSet>();
            var grpList = context.GroupSet.ToList<GroupSet>();

            foreach (var item in periodList)
            {
                // CustomGroupSet is filled by looking up the group whose Id equals the period's
                // GroupId; it stays null when no group matches.
                item.CustomGroupSet = context.GroupSet.FirstOrDefault(x => x.Id == item.GroupId);
            }
            return periodList;
        }

        public PeriodSet GetPeriodById(int id)
        {
            PeriodSet temp = context.PeriodSet.Find(id);
            return temp;
        }

        public void RemovePeriodById(int id)
        {
            // Find returns null for an unknown id, and Remove then throws.
            context.PeriodSet.Remove(context.PeriodSet.Find(id));
            context.SaveChanges();
        }

        public void EditPeriodById(int id, String _name, Boolean _state, int _groupid)
        {
            // The period must exist. Changing GroupId here moves it to another group, with no name
            // check in this method.
            PeriodSet temp = context.PeriodSet.Find(id);
            temp.name = _name;
            temp.state = _state;
            temp.GroupId = _groupid;
            context.SaveChanges();
        }

        public List<PeriodSet> GetPeriodsByGroup(int id)
        {
            var temp = context.PeriodSet.Where(x => x.GroupId == id);

            return temp.ToList();
        }

        /// <summary>
        /// gradeId is compared with GroupId, and periodId is left out, so an edited period does not
        /// clash with its own name.
        /// </summary>
        public bool PeriodNameExist(string name, int gradeId, int periodId = 0)
        {
            // Filtering by group and id runs in the database; names are normalized in memory
            // afterwards.
            var periodList = context.PeriodSet
                .AsNoTracking()
                .Where(x => x.GroupId == gradeId && x.Id != periodId)
                .Select(x => x.name)
                .ToList();

            if (periodList.Count == 0)
            {
                return false;
            }

            // Example: stored "Period 1" and input "period-1" both become "period1", giving true.
            if (periodList.Any(x => x.GetRawValueString() == name.GetRawValueString()))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The sense is the reverse of PeriodNameExist: true means the name is free in the
        /// destination group, false means a period there normalizes to the same name.
        /// </summary>
        public bool ValidateMoveGroupTrans(int destinyGroupId, string periodName)
        {
            var list = context.PeriodSet
                .AsNoTracking()
                .Where(x => x.GroupId == destinyGroupId)
                .ToList();

            if (list.Count == 0)
            {
                return true;
            }

            if (list.Any(x => x.name.GetRawValueString() == periodName.GetRawValueString()))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Exact match across periods of every group, neither limited to one group nor normalized.
        /// </summary>
        public bool ValidateDuplicatedPeriodName(string name)
        {
            var temp = false;
            var list = context.PeriodSet.ToList();
            foreach (var item in list)
                if (name == item.name)
                    temp = true;

            return temp;
        }
    }
}
