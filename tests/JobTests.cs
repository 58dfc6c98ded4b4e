/*
 * Tests the student and teacher operations and the entity context against a freshly built
 * database. xUnit constructs the class for each test, so the constructor deletes the database
 * file, runs the schema script through the context, adds students ann and bea through StudentClass
 * and saves one teacher directly, so every test starts from those three rows.
 */
using System;
using System.Data.Entity.Validation;
using System.IO;
using System.Linq;
using ClassMngmnt.Models;
using Xunit;

public class JobTests
{
    StudentClass students = new StudentClass();
    TeacherClass teachers = new TeacherClass();

    public JobTests()
    {
        // Deleting first lets the script run on an empty file; File.Delete does not throw when the
        // file is missing.
        File.Delete("ClassMngmnt.db");
        var db = new ClassMngmntEntities9();
        db.Database.ExecuteSqlCommand(File.ReadAllText("ClassMngmnt.sql"));
        students.add(NewStudent("ann"));
        students.add(NewStudent("bea"));
        db.Teachers.Add(new Teacher { Email = "t@x.org", Password = "pw" });
        db.SaveChanges();
    }

    static Student NewStudent(string username)
    {
        return new Student { S_Name = "Ann", F_Name = "Bob", Email = username + "@x.org", Password = "pw", Age = "20", Course = "Math", Username = username };
    }

    [Fact]
    public void AddRefusesEmptyRequiredField()
    {
        // Saving a student with only Username set must fail entity validation.
        Assert.Throws<DbEntityValidationException>(() => students.add(new Student { Username = "cid" }));
    }

    [Fact]
    public void StudentLogin()
    {
        Assert.Equal(1, students.login_Check("bea@x.org", "pw"));
        Assert.Equal(0, students.login_Check("bea@x.org", "wrong"));
    }

    [Fact]
    public void TeacherLogin()
    {
        Assert.Equal(1, teachers.login_Check("t@x.org", "pw"));
        // A student's email with the right password must not pass the teacher check.
        Assert.Equal(0, teachers.login_Check("bea@x.org", "pw"));
    }

    [Fact]
    public void StudentSearch()
    {
        Assert.Equal("bea@x.org", teachers.StudentSearch("bea").Email);
        Assert.Null(teachers.StudentSearch("cid"));
    }

    [Fact]
    public void StudentDelete()
    {
        teachers.StudentDelete("ann");
        // Deleting an unknown username must not throw.
        teachers.StudentDelete("cid");
        Assert.Equal("bea", teachers.Attendence().Single().Username);
    }

    [Fact]
    public void Attendence()
    {
        // Expects both students in the order they were added.
        Assert.Equal(new[] { "ann", "bea" }, teachers.Attendence().Select(s => s.Username));
    }

    [Fact]
    public void ContextSavesEverySet()
    {
        var db = new ClassMngmntEntities9();
        db.Assignments.Add(new Assignment { AssignmentNo = 2 });
        db.Attendences.Add(new Attendence { Date = DateTime.Today });
        db.File_Upload.Add(new File_Upload { Filename = "a.pdf" });
        db.SaveChanges();
        // A new context reads back from the database instead of the first context's tracked
        // objects.
        db = new ClassMngmntEntities9();
        Assert.Equal("t@x.org", db.Teachers.Single().Email);
        Assert.Equal(2, db.Assignments.Single().AssignmentNo);
        Assert.Equal(DateTime.Today, db.Attendences.Single().Date);
        Assert.Equal("a.pdf", db.File_Upload.Single().Filename);
    }
}
