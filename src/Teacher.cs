/*
 * Teacher entity holding an id and its login email and password.
 */
namespace ClassMngmnt.Models
{
    public partial class Teacher
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Password { get; set; }
    }
}
