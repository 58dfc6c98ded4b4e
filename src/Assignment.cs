/*
 * Entity row pairing an assignment number with marks kept as text, linked to a Student.
 */
namespace ClassMngmnt.Models
{
    public partial class Assignment
    {
        public int Id { get; set; }
        public int S_id { get; set; }
        public int AssignmentNo { get; set; }
        public string AssignmentMarks { get; set; }
    
        public virtual Student Student { get; set; }
    }
}
