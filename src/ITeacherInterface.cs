using System;
using System.Collections.Generic;
using System.Web;

namespace ClassMngmnt.Models
{
    public interface ITeacherInterface
    {
        Student StudentSearch(string n);
        void StudentDelete(String n);
        List<Student> Attendence();

        int login_Check(string e, string p);



    }
}
