using System;
using System.Linq;
using System.Threading;
using LAYER_BUSISNESS;
using LAYER_BUSISNESS.Helpers;
using Xunit;

namespace EasyTime.Tests
{
    public class BusinessTests
    {
        [Fact]
        public void GroupNamesAndColoursAreChecked()
        {
            TestDatabase.Fresh();
            var groups = new GroupMethod();
            Assert.False(groups.GroupNameExist("Group 1"));
            groups.Add("Group 1", 255, "first");
            groups.Add("Group 2", 65280, "");
            int firstId = groups.GetList().Single(g => g.name == "Group 1").Id;

            Assert.True(new GroupMethod().GroupNameExist("group-1"));
            Assert.False(new GroupMethod().GroupNameExist("group-1", firstId));
            Assert.False(new GroupMethod().AvailableColor(255));
            Assert.True(new GroupMethod().AvailableColor(255, firstId));
            Assert.True(new GroupMethod().AvailableColor(16711680));

            new GroupMethod().EditGroupById(firstId, "Renamed", 16711680, "edited");
            Assert.Equal("Renamed", new GroupMethod().GetGroupById(firstId).name);
            Assert.Equal(new[] { 16711680, 65280 }, new GroupMethod().GetUsedColors());
        }

        [Fact]
        public void SubjectsMoveBetweenGroupsAndGoWithTheirGroup()
        {
            TestDatabase.Fresh();
            var groups = new GroupMethod();
            groups.Add("A", 1, "");
            groups.Add("B", 2, "");
            int a = groups.GetList()[0].Id, b = groups.GetList()[1].Id;
            var periods = new PeriodMethod();
            periods.Add("Math 1", true, a);
            periods.Add("Art", false, b);
            periods.Add("math1", true, b);

            Assert.True(new PeriodMethod().PeriodNameExist("MATH-1", a));
            Assert.False(new PeriodMethod().PeriodNameExist("Art", a));
            int math = new PeriodMethod().GetPeriodsByGroup(a).Single().Id;
            Assert.Equal("Math 1", new PeriodMethod().GetPeriodById(math).name);
            Assert.Null(new PeriodMethod().GetPeriodById(math + 100));
            Assert.False(new PeriodMethod().PeriodNameExist("Math 1", a, math));
            Assert.False(new PeriodMethod().ValidateMoveGroupTrans(b, "Math 1"));
            Assert.True(new PeriodMethod().ValidateMoveGroupTrans(b, "History"));

            new PeriodMethod().EditPeriodById(math, "History", false, b);
            var list = new PeriodMethod().GetList();
            Assert.Equal("B", list.Single(p => p.name == "History").CustomGroupSet.name);
            Assert.Empty(new PeriodMethod().GetPeriodsByGroup(a));

            new GroupMethod().RemoveGroupById(b);
            Assert.Empty(new PeriodMethod().GetList());
            Assert.Equal(new[] { "A" }, new GroupMethod().GetList().Select(g => g.name));
        }

        [Fact]
        public void RecentDocumentsComeNewestFirst()
        {
            TestDatabase.Fresh();
            var docs = new RecentDocsMethods();
            docs.AddDoc("a.scredule", "/tmp/a.scredule");
            Thread.Sleep(20);
            docs.AddDoc("b.scredule", "/tmp/b.scredule");
            Assert.Equal(new[] { "b.scredule", "a.scredule" }, new RecentDocsMethods().GetDocsListOrderedByTime().Select(d => d.name));

            Thread.Sleep(20);
            int a = new RecentDocsMethods().GetDocByPath("/tmp/a.scredule").Id;
            new RecentDocsMethods().UpdateMoment(a);
            Assert.Equal("a.scredule", new RecentDocsMethods().GetDocsListOrderedByTime()[0].name);
            Assert.True(new RecentDocsMethods().PathExist("/tmp/b.scredule"));

            new RecentDocsMethods().DeleteDoc(a);
            Assert.False(new RecentDocsMethods().PathExist("/tmp/a.scredule"));
            Assert.Null(new RecentDocsMethods().GetDocByPath("/tmp/a.scredule"));
        }

        [Fact]
        public void SettingsAreReadByKey()
        {
            TestDatabase.Fresh();
            var config = new SchConfigMethod();
            config.AddConfig("TimeFormat", "1");
            config.AddConfig("DayAvailable", "[0,1,2]");
            int id = config.GetConfigList().Single(c => c.key == "TimeFormat").Id;
            new SchConfigMethod().EditConfig(id, "TimeFormat", "2");

            var helper = new SchConfigHelper();
            Assert.Equal(2, helper.GetConfigCastedValueByKey<int>("TimeFormat"));
            Assert.Equal(new[] { 0, 1, 2 }, helper.GetConfigJsonValueByKey<int[]>("DayAvailable"));
            Assert.Equal(0, helper.GetConfigCastedValueByKey<int>("Missing"));
            Assert.Null(helper.GetConfigJsonValueByKey<int[]>("Missing"));
            Assert.Throws<NullReferenceException>(() => helper.GetConfigValueByKey("Missing"));
        }
    }
}
