/*
 * Reads and writes GroupSet rows through one Entity Framework context owned by the instance:
 * create, list, fetch, edit and delete groups, plus checks for name and color clashes. Each write
 * changes tracked entities and calls SaveChanges at once. Deleting a group also removes the
 * PeriodSet rows with its GroupId, in the same save. Name checks compare names after
 * GetRawValueString, so spacing, punctuation and case do not tell two names apart.
 */
using LAYER_DATES.model;
using System.Collections.Generic;
using System.Linq;
using LAYER_BUSISNESS.Extentions;
namespace LAYER_BUSISNESS
{
    public class GroupMethod
    {
        /// <summary>
        /// Entities returned by this instance stay tracked by this context, so edits made through
        /// the same instance are picked up by SaveChanges.
        /// </summary>
        private Entities context = new Entities();

        public bool Add(string _name, int _color, string _detail)
        {

            GroupSet temp = new GroupSet();
            {
                temp.name = _name;
                temp.color = _color;
                temp.detail = _detail;
            };

            this.context.GroupSet.Add(temp);
            this.context.SaveChanges();
            // Always true; a failed save surfaces as an exception from SaveChanges rather than a
            // false result.
            return true;
        }

        public List<GroupSet> GetList()
        {
            var listTemp = context.GroupSet
                .Select(x => x)
                .ToList<GroupSet>();
            return listTemp;
        }

        /// <summary>
        /// One entry per group, so a color shared by two groups appears twice.
        /// </summary>
        public List<int> GetUsedColors()
        {
            var listTemp = context.GroupSet
                .Select(x => x.color)
                .ToList<int>();
            return listTemp;
        }

        public GroupSet GetGroupById(int id)
        {
            // Find checks entities the context already tracks before querying, and returns null
            // when no row has this key.
            GroupSet temp = context.GroupSet.Find(id);
            return temp;
        }

        public void RemoveGroupById(int id)
        {
            // The group's periods are queued for removal before the group itself, so both
            // deletions reach the database in the single SaveChanges below.
            var result = context.PeriodSet.Where(x => x.GroupId == id);
            if (result != null)
            {
                context.PeriodSet.RemoveRange(result);
            }

            context.GroupSet.Remove(context.GroupSet.Find(id));
            context.SaveChanges();
        }

        public void EditGroupById(int id, string _name, int _color, string _detail)
        {
            // The group must exist; Find returns null otherwise and the assignments below throw.
            GroupSet temp = context.GroupSet.Find(id);
            temp.name = _name;
            temp.color = _color;
            temp.detail = _detail;
            context.SaveChanges();
        }

        /// <summary>
        /// groupId 0 means a new name is being checked against every group; any other id leaves
        /// that group out, so a group keeps its own name when edited.
        /// </summary>
        public bool GroupNameExist(string name, int groupId = 0)
        {
            // Only Id and name are loaded, untracked, and compared in memory, because
            // GetRawValueString cannot be translated into a database query.
            var groupslist = context.GroupSet
                .AsNoTracking()
                .Select(x => new
                {
                    x.Id,
                    x.name
                })
                .ToList();

            if (groupslist.Count == 0)
            {
                return false;
            }

            // Example: stored "Grupo-A" and input "grupo a" both become "grupoa", so this returns
            // true unless groupId is that group's Id.
            if (groupslist.Any(x => x.name.GetRawValueString() == name.GetRawValueString() && (groupId == 0 || x.Id != groupId)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when a group other than groupId already has this color; with groupId 0
        /// every group counts.
        /// </summary>
        public bool AvailableColor(int color, int groupId = 0)
        {
            var colorList = context.GroupSet.Select(x => x).ToList();
            foreach (var item in colorList)
            {
                if (groupId == 0)
                {
                    if (item.color == color)
                    {
                        return false;
                    }
                }
                else
                {
                    if (item.color == color && item.Id != groupId)
                    {
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Exact, case-sensitive match over all groups, with no normalization, unlike
        /// GroupNameExist.
        /// </summary>
        public bool ValidateDuplicatedGroupName(string name)
        {
            var temp = false;
            var list = context.GroupSet.ToList();
            foreach (var item in list)
                if (name == item.name)
                    temp = true;

            return temp;
        }
    }
}
