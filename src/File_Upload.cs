/*
 * Entity row storing an uploaded file's name and the teacher id T_id.
 */
namespace ClassMngmnt.Models
{
    public partial class File_Upload
    {
        public int Id { get; set; }
        public string Filename { get; set; }
        public int T_id { get; set; }
    
        public virtual Teacher Teacher { get; set; }
    }
}
