/*
 * Implements the teacher operations. Search, delete and listing share one context held in a field
 * for the object's lifetime, while login_Check opens its own context and returns 1 or 0 as the
 * student version does. Students are matched by Username, and the first match is used.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace ClassMngmnt.Models
{
    public class TeacherClass:ITeacherInterface
    {
        /// <summary>
        /// Because this context lives as long as the TeacherClass, entities it returns stay tracked
        /// across calls.
        /// </summary>
        ClassMngmntEntities9 db = new ClassMngmntEntities9();

        public int login_Check(string email, string password)
        {
            ClassMngmntEntities9 db = new ClassMngmntEntities9();
            Teacher t = new Teacher();

            try
            {
                t = (from c in db.Teachers where c.Email.Equals(email) && c.Password.Equals(password) select c).FirstOrDefault();

                if (t != null)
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
                throw;
            }
        }




        public Student StudentSearch(string name)
        {
            // Returns null when no student has that username.
            return (from d in db.Students where d.Username.Equals(name) select d).FirstOrDefault();
        }

        public void StudentDelete(string name)
        {
            var student = (from d in db.Students where d.Username.Equals(name) select d).FirstOrDefault();
            if (student != null)
            {
                db.Students.Remove(student);
            }
            // This runs even when no student was found, and it also saves any other pending
            // changes on the shared context.
            db.SaveChanges();
        }


        public List<Student> Attendence()
        {
            // Returns every student, with no filtering and no attendance rows joined in.
            return (from a in db.Students select a).ToList();
        }



    }
}
