/*
 * Entity row recording one student's attendance status on a date, storing the student's name
 * beside its id.
 */
namespace ClassMngmnt.Models
{
    using System;
    
    public partial class Attendence
    {
        public int Id { get; set; }
        public string S_Name { get; set; }
        public int S_Id { get; set; }
        public string Status { get; set; }
        public System.DateTime Date { get; set; }
    
        public virtual Student Student { get; set; }
    }
}
