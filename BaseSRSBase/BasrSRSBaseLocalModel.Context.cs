/*
 * Entity Framework context opened through the configuration connection string named
 * srslocalEntities.
 */
namespace BaseSRSBase
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class srslocalEntities : DbContext
    {
        public srslocalEntities()
            : base("name=srslocalEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Code First model building is refused, so the connection string must supply the model
            // metadata.
            throw new UnintentionalCodeFirstException();
        }
    }
}
