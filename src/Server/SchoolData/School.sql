-- The School database for SQLite: the tables and columns that SchoolContext maps.
CREATE TABLE Department (
    DepartmentID INTEGER PRIMARY KEY,
    Name nvarchar(50) NOT NULL,
    Budget money NOT NULL,
    StartDate datetime NOT NULL,
    Administrator int NULL
);
CREATE TABLE Course (
    CourseID INTEGER PRIMARY KEY,
    Title nvarchar(100) NOT NULL,
    Credits int NOT NULL,
    DepartmentID int NOT NULL REFERENCES Department (DepartmentID)
);
CREATE TABLE OnlineCourse (
    CourseID INTEGER PRIMARY KEY REFERENCES Course (CourseID),
    URL nvarchar(100) NOT NULL
);
CREATE TABLE OnsiteCourse (
    CourseID INTEGER PRIMARY KEY REFERENCES Course (CourseID),
    Location nvarchar(50) NOT NULL,
    Days nvarchar(50) NOT NULL,
    Time datetime NOT NULL
);
CREATE TABLE Person (
    PersonID INTEGER PRIMARY KEY,
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    HireDate datetime NULL,
    EnrollmentDate datetime NULL
);
CREATE TABLE OfficeAssignment (
    InstructorID INTEGER PRIMARY KEY REFERENCES Person (PersonID),
    Location nvarchar(50) NOT NULL,
    Timestamp blob NULL
);
CREATE TABLE StudentGrade (
    EnrollmentID INTEGER PRIMARY KEY,
    CourseID int NOT NULL REFERENCES Course (CourseID),
    StudentID int NOT NULL REFERENCES Person (PersonID),
    Grade decimal(3, 2) NULL
);
CREATE TABLE CourseInstructor (
    CourseID int NOT NULL REFERENCES Course (CourseID),
    PersonID int NOT NULL REFERENCES Person (PersonID),
    PRIMARY KEY (CourseID, PersonID)
);
CREATE TABLE sysdiagrams (
    name nvarchar(128) NOT NULL,
    principal_id int NOT NULL,
    diagram_id INTEGER PRIMARY KEY,
    version int NULL,
    definition blob NULL
);
