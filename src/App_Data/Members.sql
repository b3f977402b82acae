CREATE TABLE TeamMembers (TeamID INTEGER PRIMARY KEY, MemberName TEXT, Designation TEXT, Description TEXT, Photograph TEXT, Activate BOOLEAN);
