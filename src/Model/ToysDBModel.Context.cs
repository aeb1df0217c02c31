/*
 * Entity Framework context that opens the database named by the ToysDBEntities2 connection string
 * and exposes ToysDetails rows.
 */
namespace drasaRa.Model {
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class ToysDBEntities2 : DbContext {
        public ToysDBEntities2()
            : base("name=ToysDBEntities2") {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) {
            // Throwing stops Code First from building a model, so the context needs a prebuilt
            // one.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ToysDetails> ToysDetails { get; set; }
    }
}
