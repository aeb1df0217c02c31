/*
 * Entity Framework context that gives access to the toy table and to a ToyDetails_Select database
 * function.
 */
namespace drasaRa.Model
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    
    /// <summary>
    /// Database-first context: the model comes from the "sytezoToysDBEntities" connection string,
    /// not from these classes.
    /// </summary>
    public class sytezoToysDBEntities : DbContext
    {
        public sytezoToysDBEntities()
            : base("name=sytezoToysDBEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from inferring a model from the classes, so
            // only the model named in the connection string is used.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ToysDetails> ToysDetails { get; set; }
    
        public virtual ObjectResult<ToyDetails_Select_Result> ToyDetails_Select()
        {
            // Rows are read from the database only when the result is enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ToyDetails_Select_Result>("ToyDetails_Select");
        }
    }
}
