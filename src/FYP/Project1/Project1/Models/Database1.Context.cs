/*
 * Entity Framework context that reads the Database1Entities connection string and exposes the
 * Items and Users tables.
 */
namespace Project1.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities : DbContext
    {
        public Database1Entities()
            : base("name=Database1Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Code First model building; the model must come from the mapping
            // in that connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Item> Items { get; set; }
        public DbSet<User> Users { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
    }
}
