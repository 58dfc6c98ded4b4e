/*
 * Student entity holding profile and login fields, plus collections of its assignments and
 * attendance rows. The validation attributes are checked by MVC model binding, and by Entity
 * Framework when changes are saved, so a missing or over-long value is rejected before it reaches
 * the table.
 */
namespace ClassMngmnt.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public partial class Student
    {
        /// <summary>
        /// Starting both collections empty lets code add related rows to a new student without null
        /// checks.
        /// </summary>
        public Student()
        {
            this.Assignments = new HashSet<Assignment>();
            this.Attendences = new HashSet<Attendence>();
        }
    
        public int Id { get; set; }
        [Required(ErrorMessage = "* Field Required")]
        [StringLength(15)]
        public string S_Name { get; set; }
        [Required(ErrorMessage = "* Field Required")]
        [StringLength(15)]
        public string F_Name { get; set; }
        [Required(ErrorMessage = "* Field Required")]
        public string Email { get; set; }
        [StringLength(15)]
        [Required(ErrorMessage = "* Field Required")]
        public string Password { get; set; }
        public string Gender { get; set; }
        public string Date_of_Birth { get; set; }
        /// <summary>
        /// Age is kept as text and is not computed from Date_of_Birth here.
        /// </summary>
        [Required(ErrorMessage = "* Field Required")]
        public string Age { get; set; }
        [Required(ErrorMessage = "* Field Required")]
        public string Course { get; set; }
        /// <summary>
        /// Usernames are capped at 10 characters, tighter than the 15 used for names and password;
        /// TeacherClass looks students up by this field.
        /// </summary>
        [StringLength(10)]
        [Required(ErrorMessage = "* Field Required")]
        public string Username { get; set; }
    
        public virtual ICollection<Assignment> Assignments { get; set; }
        public virtual ICollection<Attendence> Attendences { get; set; }
    }
}
