/*
 * Checks the Entity Framework model against the PostgreSQL database through Npgsql: reading rows
 * back, filtering, sorting, paging and counting, lazy loading and Include, saving changes and
 * deletes, and the errors for an untranslatable query and for a foreign key violation. xUnit
 * builds a new instance for each test, so the constructor's Database.Reset gives every test the
 * same starting rows. The "database" collection keeps these tests from running alongside other
 * collections. Several tests read back in a second context, so the values come from the database
 * and not from the first context's tracked objects.
 */
namespace BaseSRSBase.Tests
{
    using System.Data.Entity.Core;
    using System.Linq;
    using Npgsql;
    using Xunit;

    [Collection("database")]
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            Database.Reset();
        }

        [Fact]
        public void AddedRowsReadBackInANewContext()
        {
            using (var context = new srsremoteEntities())
            {
                var request = context.Requests.Single(r => r.Request_ID == 1);
                Assert.Equal("First request", request.Description);
                Assert.Equal(new byte[] { 1, 2, 3 }, request.Submitted);
                Assert.Equal("P1", request.Priority_ID);
                Assert.Equal("A1", request.Assignee_ID);
                Assert.Equal("T1", request.RequestType_ID);
                Assert.Equal("W1", request.WorkStatus_ID);
                Assert.Equal("S1", request.RequestStatus_ID);
                Assert.Equal("High", context.Priorities.Single(p => p.Priority_ID == "P1").Priority_Name);
                Assert.Equal("Ann Smith", context.Assignees.Single().Full_Name);
                Assert.Equal("Open", context.WorkStatus.Single().WorkStatus_Name);
                Assert.Equal("Fixed", context.RequestStatus.Single().RequestStatus_Name);
                Assert.Equal("Bug", context.RequestTypes.Single().RequestType_Name);
                Assert.Null(context.Requests.Single(r => r.Request_ID == 2).Assignee_ID);
            }
        }

        [Fact]
        public void RequestsFilterByForeignKeySortPageAndCount()
        {
            Database.AddRequests(3, 4, 5);
            using (var context = new srsremoteEntities())
            {
                // With requests 1 to 5 all on P1, descending order gives 5, 4, 3, 2, 1. Skip(1)
                // drops 5 and Take(2) keeps 4 and 3.
                var ids = context.Requests.Where(r => r.Priority_ID == "P1").OrderByDescending(r => r.Request_ID)
                    .Skip(1).Take(2).Select(r => r.Request_ID).ToList();
                Assert.Equal(new[] { 4, 3 }, ids);
                Assert.Equal(5, context.Requests.Count(r => r.Priority_ID == "P1"));
                Assert.Equal(0, context.Requests.Count(r => r.Priority_ID == "none"));
            }
        }

        [Fact]
        public void NavigationPropertiesLoadLazilyAndThroughInclude()
        {
            using (var context = new srsremoteEntities())
            {
                var request = context.Requests.Single(r => r.Request_ID == 1);
                Assert.Equal("High", request.Priority.Priority_Name);
                Assert.Equal("Open", request.Status.WorkStatus_Name);
                var priority = context.Priorities.Single(p => p.Priority_ID == "P1");
                // The collection's order is not fixed, so the ids are sorted before comparing.
                Assert.Equal(new[] { 1, 2 }, priority.Requests.Select(r => r.Request_ID).OrderBy(i => i));
            }
            using (var context = new srsremoteEntities())
            {
                // With lazy loading off, a loaded Priority can only come from the Include.
                context.ContextOptions.LazyLoadingEnabled = false;
                var requests = context.Requests.Include("Priority").OrderBy(r => r.Request_ID).ToList();
                Assert.Equal("High", requests[0].Priority.Priority_Name);
                Assert.True(requests[1].PriorityReference.IsLoaded);
            }
        }

        [Fact]
        public void ChangedDescriptionAndDeletedRequestAreSaved()
        {
            using (var context = new srsremoteEntities())
            {
                context.Requests.Single(r => r.Request_ID == 1).Description = "Changed";
                context.DeleteObject(context.Requests.Single(r => r.Request_ID == 2));
                // One modified and one deleted request give the count of 2 that SaveChanges
                // returns.
                Assert.Equal(2, context.SaveChanges());
            }
            using (var context = new srsremoteEntities())
            {
                Assert.Equal("Changed", context.Requests.Single().Description);
                Assert.False(context.Requests.Any(r => r.Request_ID == 2));
            }
        }

        [Fact]
        public void QueryTheProviderCannotTranslateFailsNamingTheExpressionKind()
        {
            using (var context = new srsremoteEntities())
            {
                // The query is only compiled when ToList runs it, and the Length call in the
                // filter is what the provider rejects.
                var error = Assert.Throws<EntityCommandCompilationException>(() => context.Requests.Where(r => r.Description.Length > 3).ToList());
                Assert.Equal("Expression kind Function is not supported.", error.InnerException.Message);
            }
        }

        [Fact]
        public void DeletingAReferencedPriorityFailsWithTheForeignKeyErrorAndKeepsTheRows()
        {
            using (var context = new srsremoteEntities())
            {
                context.ContextOptions.LazyLoadingEnabled = false;
                context.DeleteObject(context.Priorities.Single(p => p.Priority_ID == "P1"));
                var error = Assert.Throws<UpdateException>(() => context.SaveChanges());
                // 23503 is PostgreSQL's SQLSTATE for a foreign key violation, since requests 1 and
                // 2 still reference P1.
                Assert.Equal("23503", ((PostgresException)error.InnerException).SqlState);
            }
            using (var context = new srsremoteEntities())
            {
                // The failed save wrote nothing, so both priorities and both P1 requests are still
                // there.
                Assert.Equal(2, context.Priorities.Count());
                Assert.Equal(2, context.Requests.Count(r => r.Priority_ID == "P1"));
            }
        }
    }
}
