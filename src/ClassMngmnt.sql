CREATE TABLE Assignments (Id INTEGER PRIMARY KEY, S_id, AssignmentNo, AssignmentMarks);
CREATE TABLE Attendences (Id INTEGER PRIMARY KEY, S_Name, S_Id, Status, Date DATETIME);
CREATE TABLE File_Upload (Id INTEGER PRIMARY KEY, Filename, T_id);
CREATE TABLE Students (Id INTEGER PRIMARY KEY, S_Name, F_Name, Email, Password, Gender, Date_of_Birth, Age, Course, Username);
CREATE TABLE Teachers (Id INTEGER PRIMARY KEY, Email, Password);
