/*
 * Contract for teacher operations: finding or deleting a student by name, listing students, and
 * checking login.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace ClassMngmnt.Models
{
    public interface ITeacherInterface
    {
        Student StudentSearch(string name);
        void StudentDelete(string name);
        List<Student> Attendence();

        int login_Check(string email, string password);



    }
}
