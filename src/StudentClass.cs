/*
 * Implements the student operations with a new context in each method: add saves the Student it is
 * passed, and login_Check returns 1 when some student row matches both email and password,
 * otherwise 0.
 */
using System;
using System.Data.Entity;
using System.Linq;


namespace ClassMngmnt.Models
{
   public class StudentClass:IStudentInterface
    {
        public void add(object o)
        {
           
            // The cast throws InvalidCastException if anything other than a Student is passed.
            Student om = (Student)o;
            using (ClassMngmntEntities9 m = new ClassMngmntEntities9())
            {
                m.Students.Add(om);
                m.SaveChanges();
            }
        }
        public int login_Check(string email,string password)
        {
            ClassMngmntEntities9 db = new ClassMngmntEntities9();
            Student s = new Student();

            try
            {
                // Equals is translated to SQL equality, so case sensitivity follows the database
                // collation.
                s = (from c in db.Students where c.Email.Equals(email) && c.Password.Equals(password) select c).FirstOrDefault();

                if (s != null)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }

            catch (Exception e)
            {
                // A bare throw rethrows with the original stack trace.
                throw;
            }
        }

    }
}
