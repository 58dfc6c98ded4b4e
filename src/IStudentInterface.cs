/*
 * Contract for storing a student and checking login credentials.
 */
using System;
using System.Web;

namespace ClassMngmnt.Models
{
    public interface IStudentInterface
    {
         void add(Object o);
         int login_Check(string email, string password);


    }
}
