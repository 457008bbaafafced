/*
 * Tests LinqRepository directly on a LINQ to SQL DataContext over the CCTDB connection, using
 * Mem_Validate rows. Most tests write with one repository and read back through another from
 * NewRepository, so the assertions see committed rows rather than entities one DataContext still
 * tracks.
 */
using System;
using System.Data.Linq;
using System.Linq;
using BELTETRA.Core;
using BELTETRA.Persistence;
using Xunit;

namespace BELTETRA.Tests
{
    /// <summary>
    /// LinqRepository over the CCTDB connection, as every service uses it.
    /// </summary>
    public class RepositoryTests : NewDatabase
    {
        /// <summary>
        /// Each call opens its own DataContext, so a reading repository shares no tracked entities
        /// with the one that wrote.
        /// </summary>
        private static LinqRepository<Mem_Validate> NewRepository()
        {
            return new LinqRepository<Mem_Validate>(new DataContext(DBTools.CreateConnection("CCTDB")));
        }

        private static Mem_Validate Validate(string code, DateTime sendDate)
        {
            // All rows share MemberId 7, Type 1 and Valid 1, and differ only in code, AccountId
            // and send date, so the tests select by ValidateCode or SendDate.
            return new Mem_Validate { AccountId = "A" + code, MemberId = 7, Type = 1, ValidateCode = code, Valid = 1, SendDate = sendDate };
        }

        private static void Seed(params Mem_Validate[] items)
        {
            var repository = NewRepository();
            // One SubmitChanges writes the whole batch and fills each passed entity's ValidateId.
            // UpdateAndDeleteAreReadBack depends on this when it reads added.ValidateId after
            // seeding.
            repository.AddBatch(items.ToList());
            repository.SubmitChanges();
        }

        [Fact]
        public void AddedEntityGetsIdentityKeyAndReadsBackById()
        {
            var repository = NewRepository();
            var first = Validate("X1", new DateTime(2013, 5, 1, 8, 30, 0));
            var second = Validate("X2", new DateTime(2013, 5, 2));
            repository.Add(first);
            repository.Add(second);
            repository.SubmitChanges();

            // SubmitChanges fills in the identity keys in insert order, so the second key is the
            // larger one and both are positive.
            Assert.True(second.ValidateId > first.ValidateId && first.ValidateId > 0);
            var read = NewRepository().GetById(second.ValidateId);
            Assert.Equal("X2", read.ValidateCode);
            Assert.Equal(new DateTime(2013, 5, 2), read.SendDate);
            // A key 100 past the last one gives null, not an exception.
            Assert.Null(NewRepository().GetById(second.ValidateId + 100));
        }

        [Fact]
        public void FilteredOrderedPagedQuery()
        {
            var day = new DateTime(2013, 5, 1);
            Seed(Validate("B", day), Validate("D", day), Validate("A", day), Validate("C", day), Validate("E", day));
            var codes = new[] { "A", "B", "C", "E" };

            // Trace: the filter keeps A, B, C and E but not D. Descending order gives E, C, B, A;
            // Skip(1) drops E and Take(2) keeps C, B.
            var page = NewRepository().GetAll().Where(a => codes.Contains(a.ValidateCode))
                .OrderByDescending(a => a.ValidateCode).Skip(1).Take(2).Select(a => a.ValidateCode).ToList();

            Assert.Equal(new[] { "C", "B" }, page);
            Assert.Equal(4, NewRepository().GetAll().Count(a => codes.Contains(a.ValidateCode)));
            // Contains and StartsWith are translated into the SQL query. Only C and D match, so
            // the count is 2.
            Assert.Equal(2, NewRepository().GetAll().Count(a => a.ValidateCode.Contains("C") || a.ValidateCode.StartsWith("D")));
        }

        [Fact]
        public void FirstOrDefaultAndGetTakeTheFirstMatch()
        {
            Seed(Validate("K1", new DateTime(2013, 1, 1)), Validate("K2", new DateTime(2013, 1, 2)));

            var repository = NewRepository();
            Assert.Equal("K2", repository.GetAll().OrderByDescending(a => a.SendDate).FirstOrDefault().ValidateCode);
            // The predicate has no ordering, and the test expects Get to return K1, the row
            // inserted first.
            Assert.Equal("K1", repository.Get(a => a.ValidateCode.StartsWith("K")).ValidateCode);
            Assert.Null(repository.GetAll().FirstOrDefault(a => a.ValidateCode == "none"));
            Assert.True(repository.IsExists(a => a.ValidateCode == "K2"));
            // The explicitly typed IsExists<T> overload is expected to behave like the inferred
            // one.
            Assert.False(repository.IsExists<Mem_Validate>(a => a.ValidateCode == "K3"));
        }

        [Fact]
        public void ComparesOnTheDateOfADateTime()
        {
            Seed(Validate("D1", new DateTime(2013, 5, 1, 23, 59, 0)), Validate("D2", new DateTime(2013, 5, 2, 0, 0, 1)),
                Validate("D3", new DateTime(2013, 5, 3, 12, 0, 0)));
            var day = new DateTime(2013, 5, 2, 18, 0, 0);

            var repository = NewRepository();
            // Trace with day at 18:00: comparing .Date keeps only D2, one second past midnight on
            // the same day. The plain < comparison also keeps D1 from the evening before, but not
            // D3 on the next day.
            Assert.Equal(new[] { "D2" }, repository.GetAll().Where(a => a.SendDate.Value.Date == day.Date).Select(a => a.ValidateCode).ToArray());
            Assert.Equal(new[] { "D1", "D2" }, repository.GetAll().Where(a => a.SendDate < day).OrderBy(a => a.SendDate).Select(a => a.ValidateCode).ToArray());
        }

        [Fact]
        public void UpdateAndDeleteAreReadBack()
        {
            var added = Validate("U1", new DateTime(2013, 5, 1));
            Seed(added, Validate("U2", new DateTime(2013, 5, 1)), Validate("U3", new DateTime(2013, 5, 1)));

            var repository = NewRepository();
            // The entity is loaded and changed through one repository, and SubmitChanges on that
            // same instance writes the change because its DataContext tracks it.
            repository.GetById(added.ValidateId).Valid = 0;
            repository.SubmitChanges();
            Assert.Equal(0, NewRepository().GetById(added.ValidateId).Valid);

            repository = NewRepository();
            repository.Delete(added.ValidateId);
            repository.SubmitChanges();
            Assert.Null(NewRepository().GetById(added.ValidateId));

            repository = NewRepository();
            // No SubmitChanges follows UpdateBatch or DeleteBatch, yet the next read sees both
            // changes, so both are expected to run against the database at once.
            repository.UpdateBatch(repository.GetAll().Where(a => a.ValidateCode == "U2"), a => new Mem_Validate { Valid = 5 });
            repository.DeleteBatch(repository.GetAll().Where(a => a.ValidateCode == "U3"));
            var left = NewRepository().GetAll().Select(a => new { a.ValidateCode, a.Valid }).ToList();
            Assert.Equal("U2", left.Single().ValidateCode);
            Assert.Equal(5, left.Single().Valid);
        }
    }
}
