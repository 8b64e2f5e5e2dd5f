/*
 * Checks the shared base types against small nested subclasses that set their protected fields
 * directly. BaseEnum instances compare equal and cast by their index, and BaseNameCode sorts by
 * code and then by id. The setters mark an item for saving only when a value actually changes.
 * Clone copies the items of list and dictionary fields, RunThread returns a result or an exception
 * from another thread, and EventList raises its events in a set order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TELVEVIO.DATA.Types;
using Xunit;

namespace RATES.Tests
{
    public class BaseTypesTests
    {
        /// <summary>
        /// Writes index and nameFA straight into the base, so two separate instances can share one
        /// index.
        /// </summary>
        class Kind : BaseEnum
        {
            public Kind(string nameFA, int index) { this.index = index; this.nameFA = nameFA; }
        }

        class Item : BaseNameCode
        {
            public Item(int id, string code, string name) { this.id = id; this.code = code; this.name = name; }
        }

        class Line : BaseObject
        {
            public string Name;
        }

        class Basket : BaseObject
        {
            public List<Line> Lines = new List<Line>();
            public Dictionary<string, Line> ByName = new Dictionary<string, Line>();
        }

        /// <summary>
        /// Runs whatever delegate a test passes in; the value it returns becomes Result after
        /// RunThread.
        /// </summary>
        class Mover : TreadsDataMoverBase
        {
            readonly Func<object> action;
            public Mover(Func<object> action) { this.action = action; }
            public override object DoActionForOtherThread() { return action(); }
        }

        [Fact]
        public void BaseEnum_EqualsByIndex_AndCastsToTheStoredNumber()
        {
            // a and copy are separate objects that both have index 9, so they count as equal;
            // other has index 11.
            Kind a = new Kind("سفته", 9), copy = new Kind("سفته", 9), other = new Kind("چک", 11);
            Assert.True((BaseEnum)a == (BaseEnum)copy);
            Assert.True(a != other && a != null && (Kind)null == null);
            Assert.Equal(9, (int)a);
            Assert.Equal((byte)9, (byte)(BaseEnum)a);
            Assert.Equal("9", a.Code);
            Assert.Equal("سفته", a.ToString());
        }

        [Fact]
        public void BaseNameCode_SortsByCodeThenId_AndIsEqualByCompareIgnoresInstance()
        {
            // The codes are "10", "10" and "20", and the tie at "10" is broken by id, 2 before 7,
            // so the sorted ids are 2, 7, 5.
            var list = new List<Item> { new Item(5, "20", "b"), new Item(7, "10", "c"), new Item(2, "10", "a") };
            list.Sort();
            Assert.Equal(new[] { 2, 7, 5 }, list.Select(i => i.Id));
            // Item(7, "10", "x") is a new instance with a different name but the same id and code
            // as list[1], and the comparison still counts it equal.
            Assert.True(BaseNameCode.ISEqualByCompare(new Item(7, "10", "x"), list[1]));
            Assert.False(BaseObject.ISEqualByCompare(list[0], list[1]));
            Assert.False(BaseObject.ISEqualByCompare(list[0], null));
            Assert.True(BaseObject.ISEqualByCompare(null, null));
            Assert.True(BaseNameCode.CompareByName(list[0], list[2]) < 0);
        }

        [Fact]
        public void BaseNameCode_Setters_MarkForSaveOnlyOnChange()
        {
            var item = new Item(1, "10", "a");
            // Assigning the values the item already holds leaves MustSave false.
            item.Name = "a";
            item.Code = "10";
            Assert.False(item.MustSave);
            item.Name = "b";
            Assert.True(item.MustSave);
        }

        [Fact]
        public void Clone_CopiesTheItemsOfAListField_AndLeavesTheOriginalsOwn()
        {
            Line first = new Line { Name = "a" };
            Basket basket = new Basket();
            basket.Lines.Add(first);
            Basket copy = (Basket)basket.Clone();
            Assert.Same(first, basket.Lines.Single());
            Assert.NotSame(basket.Lines, copy.Lines);
            Assert.NotSame(first, copy.Lines.Single());
            Assert.Equal("a", copy.Lines[0].Name);
        }

        [Fact]
        public void Clone_CopiesTheValuesOfADictionaryField_AndLeavesTheOriginalsOwn()
        {
            Line first = new Line { Name = "a" };
            Basket basket = new Basket();
            basket.ByName["a"] = first;
            Basket copy = (Basket)basket.Clone();
            Assert.Same(first, basket.ByName["a"]);
            Assert.NotSame(first, copy.ByName["a"]);
            Assert.Equal("a", copy.ByName["a"].Name);
        }

        [Fact]
        public void RunThread_KeepsResultOrException()
        {
            int caller = Thread.CurrentThread.ManagedThreadId;
            // Result holds the worker thread's id, so its differing from the caller's id shows the
            // work ran on another thread.
            TreadsDataMoverBase ok = new Mover(() => Thread.CurrentThread.ManagedThreadId).RunThread();
            Assert.Null(ok.Ex);
            Assert.NotEqual(caller, (int)ok.Result);

            // The exception is caught and kept in Ex, not thrown to the caller, and Result stays
            // null.
            TreadsDataMoverBase failed = new Mover(() => { throw new InvalidOperationException("x"); }).RunThread();
            Assert.IsType<InvalidOperationException>(failed.Ex);
            Assert.Null(failed.Result);
        }

        [Fact]
        public void EventList_RaisesAfterAdd_AndOnlyWhenRemoved()
        {
            var list = new TELVEVIO.DATA.Types.EventList.List<string>();
            var seen = new List<string>();
            // Each handler records whether the list holds the item when the event fires: true on
            // add, false on remove.
            list.OnAdd += (s, item) => seen.Add("add " + item + " " + s.Contains(item));
            list.OnRemove += (s, item) => seen.Add("remove " + item + " " + s.Contains(item));
            list.Add("a");
            // A missing item returns false and raises no OnRemove, so seen ends with exactly two
            // entries.
            Assert.False(list.Remove("b"));
            Assert.True(list.Remove("a"));
            Assert.Equal(new[] { "add a True", "remove a False" }, seen);
        }
    }
}
