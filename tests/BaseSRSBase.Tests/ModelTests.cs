/*
 * Checks the generated entity model without the site. It covers the context's conceptual metadata,
 * navigation fix-up between a request and its parent records, and the null checks in property
 * setters.
 */
namespace BaseSRSBase.Tests
{
    using System.Data;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Linq;
    using Xunit;

    public class ModelTests
    {
        [Fact]
        public void NewContextLoadsTheModelWithItsSixEntitySets()
        {
            using (var context = new srsremoteEntities())
            {
                Assert.Equal("Requests", context.Requests.EntitySet.Name);
                // CSpace reads the conceptual model rather than the storage schema.
                var container = context.MetadataWorkspace.GetEntityContainer("srsremoteEntities", DataSpace.CSpace);
                // Ordinal order puts upper case before lower case, so RequestStatus and
                // RequestTypes come before Requests.
                Assert.Equal(
                    new[] { "Assignees", "Priorities", "RequestStatus", "RequestTypes", "Requests", "WorkStatus" },
                    container.BaseEntitySets.OfType<EntitySet>().Select(s => s.Name).OrderBy(n => n, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void SettingAReferenceAddsTheRequestToTheParentsCollection()
        {
            var request = new Request();
            var priority = new Priority();
            var type = new RequestType();
            var assignee = new Assignee();
            var status = new WorkStatu();
            var disposition = new RequestStatu();

            // No context tracks these objects. Setting only the request's reference must still add
            // the request to the parent's Requests collection.
            request.Priority = priority;
            request.RequestType = type;
            request.Assignee = assignee;
            request.Status = status;
            request.Disposition = disposition;

            Assert.Contains(request, priority.Requests);
            Assert.Contains(request, type.Requests);
            Assert.Contains(request, assignee.Requests);
            Assert.Contains(request, status.Requests);
            Assert.Contains(request, disposition.Requests);
        }

        [Fact]
        public void NonNullableDescriptionRefusesNullWhileNullableKeysAcceptIt()
        {
            var request = Request.CreateRequest(1, new byte[] { 1 }, "text");

            // The refused set leaves Description unchanged, which the last assertion checks.
            Assert.Throws<ConstraintException>(() => request.Description = null);
            request.Assignee_ID = null;
            Assert.Null(request.Assignee_ID);
            Assert.Equal("text", request.Description);
        }
    }
}
