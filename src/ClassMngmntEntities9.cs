/*
 * Entity Framework context that reads its connection from the configured string named
 * ClassMngmntEntities9 and exposes the five entity tables as DbSets.
 */
namespace ClassMngmnt.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class ClassMngmntEntities9 : DbContext
    {
        public ClassMngmntEntities9()
            : base("name=ClassMngmntEntities9")
        {
        }
    
        /// <summary>
        /// Throwing here stops Entity Framework from building the model from these classes in code,
        /// so the mapping has to come from model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Assignment> Assignments { get; set; }
        public DbSet<Attendence> Attendences { get; set; }
        public DbSet<File_Upload> File_Upload { get; set; }
        public DbSet<Student> Students { get; set; }
        public DbSet<Teacher> Teachers { get; set; }
    }
}
