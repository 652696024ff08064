/*
 * Puts the shared test database into a known state through srsremoteEntities. Reset deletes every
 * row of the six tables with one store command. It then adds two priorities, one row of each other
 * parent table and two requests, and saves them all in one call. AddRequests adds more requests,
 * each with priority P1, for tests that need more rows. The DatabaseCollection definition groups
 * the tests that use these rows, so xUnit runs that collection on its own rather than alongside
 * other collections.
 */
namespace BaseSRSBase.Tests
{
    using Xunit;

    [CollectionDefinition("database", DisableParallelization = true)]
    public class DatabaseCollection
    {
    }

    /// <summary>Empties the tables and adds one row of each parent table and two requests, through srsremoteEntities.</summary>
    public static class Database
    {
        public static void Reset()
        {
            using (var context = new srsremoteEntities())
            {
                // Requests is emptied first because its rows point at the other tables. The
                // identifiers are quoted so PostgreSQL keeps their mixed case.
                context.ExecuteStoreCommand("DELETE FROM \"Requests\"; DELETE FROM \"Priorities\"; DELETE FROM \"Assignees\"; DELETE FROM \"WorkStatus\"; DELETE FROM \"RequestStatus\"; DELETE FROM \"RequestTypes\"");
                context.AddToPriorities(new Priority { Priority_ID = "P1", Priority_Name = "High" });
                context.AddToPriorities(new Priority { Priority_ID = "P2", Priority_Name = "Low" });
                context.AddToWorkStatus(new WorkStatu { WorkStatus_ID = "W1", WorkStatus_Name = "Open" });
                context.AddToRequestStatus(new RequestStatu { RequestStatus_ID = "S1", RequestStatus_Name = "Fixed" });
                context.AddToRequestTypes(new RequestType { RequestType_ID = "T1", RequestType_Name = "Bug" });
                context.AddToAssignees(new Assignee { Assignee_ID = "A1", Full_Name = "Ann Smith" });
                var first = Request.CreateRequest(1, new byte[] { 1, 2, 3 }, "First request");
                first.Priority_ID = "P1";
                first.Assignee_ID = "A1";
                first.RequestType_ID = "T1";
                first.WorkStatus_ID = "W1";
                first.RequestStatus_ID = "S1";
                context.AddToRequests(first);
                // Request 2 gets only a priority, so its other foreign keys stay null, and
                // priority P2 is left without any requests.
                var second = Request.CreateRequest(2, new byte[] { 4 }, "Second request");
                second.Priority_ID = "P1";
                context.AddToRequests(second);
                context.SaveChanges();
            }
        }

        public static void AddRequests(params int[] ids)
        {
            using (var context = new srsremoteEntities())
            {
                foreach (var id in ids)
                {
                    var request = Request.CreateRequest(id, new byte[] { 0 }, "Request " + id);
                    request.Priority_ID = "P1";
                    context.AddToRequests(request);
                }
                context.SaveChanges();
            }
        }
    }
}
