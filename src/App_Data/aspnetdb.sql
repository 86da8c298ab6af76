CREATE TABLE Users (
  pId CHAR(36) NOT NULL PRIMARY KEY,
  Username VARCHAR(255) NOT NULL,
  ApplicationName VARCHAR(255) NOT NULL,
  Email VARCHAR(128),
  Comment VARCHAR(128),
  Password VARCHAR(255) NOT NULL,
  PasswordQuestion VARCHAR(255),
  PasswordAnswer VARCHAR(255),
  IsApproved BOOLEAN NOT NULL DEFAULT 1,
  LastActivityDate DATETIME,
  LastLoginDate DATETIME,
  LastPasswordChangedDate DATETIME,
  CreationDate DATETIME,
  IsLockedOut BOOLEAN NOT NULL DEFAULT 0,
  LastLockedOutDate DATETIME,
  FailedPasswordAttemptCount INTEGER NOT NULL DEFAULT 0,
  FailedPasswordAttemptWindowStart DATETIME,
  FailedPasswordAnswerAttemptCount INTEGER NOT NULL DEFAULT 0,
  FailedPasswordAnswerAttemptWindowStart DATETIME
);
CREATE TABLE Roles (
  Rolename VARCHAR(255) NOT NULL,
  ApplicationName VARCHAR(255) NOT NULL,
  PRIMARY KEY (Rolename, ApplicationName)
);
CREATE TABLE UsersInRoles (
  Username VARCHAR(255) NOT NULL,
  Rolename VARCHAR(255) NOT NULL,
  ApplicationName VARCHAR(255) NOT NULL,
  PRIMARY KEY (Username, Rolename, ApplicationName)
);
