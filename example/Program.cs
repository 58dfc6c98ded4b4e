/*
 * Adds a student built from seven command-line arguments, prints whether its email and password
 * log in, then finds it through the teacher side and lists all usernames.
 */
using System;
using System.Linq;
using ClassMngmnt.Models;

class Program
{
    static void Main(string[] args)
    {
        IStudentInterface students = new StudentClass();
        students.add(new Student { S_Name = args[0], F_Name = args[1], Email = args[2], Password = args[3], Age = args[4], Course = args[5], Username = args[6] });
        Console.WriteLine("login_Check: " + students.login_Check(args[2], args[3]));
        ITeacherInterface teacher = new TeacherClass();
        // Searches by the username passed in args[6], not by email.
        Console.WriteLine("registered: " + teacher.StudentSearch(args[6]).Email);
        Console.WriteLine("students: " + string.Join(", ", teacher.Attendence().Select(s => s.Username)));
    }
}
