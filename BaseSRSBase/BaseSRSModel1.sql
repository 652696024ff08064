-- PostgreSQL schema of the srsremoteModel (BaseSRSModel1.ssdl).
CREATE TABLE IF NOT EXISTS "Assignees" (
    "Assignee_ID" text NOT NULL,
    "Full_Name" text,
    "First_Name" text,
    "Last_Name" text,
    "Job_Title" text,
    "Email_Address" text,
    "Home_Phone" text,
    "Office_Phone" text,
    "Cell_Phone" text,
    PRIMARY KEY ("Assignee_ID")
);
CREATE TABLE IF NOT EXISTS "Priorities" (
    "Priority_ID" text NOT NULL,
    "Priority_Name" text,
    "Priority_Description" text,
    PRIMARY KEY ("Priority_ID")
);
CREATE TABLE IF NOT EXISTS "RequestStatus" (
    "RequestStatus_ID" text NOT NULL,
    "RequestStatus_Name" text,
    "RequestStatus_Description" text,
    PRIMARY KEY ("RequestStatus_ID")
);
CREATE TABLE IF NOT EXISTS "RequestTypes" (
    "RequestType_ID" text NOT NULL,
    "RequestType_Name" text,
    "RequestType_Description" text,
    PRIMARY KEY ("RequestType_ID")
);
CREATE TABLE IF NOT EXISTS "WorkStatus" (
    "WorkStatus_ID" text NOT NULL,
    "WorkStatus_Name" text,
    "WorkStatus_Description" text,
    PRIMARY KEY ("WorkStatus_ID")
);
CREATE TABLE IF NOT EXISTS "Requests" (
    "Request_ID" integer NOT NULL,
    "Submitted" bytea NOT NULL,
    "Description" text NOT NULL,
    "Assignee_ID" text,
    "RequestType_ID" text,
    "Priority_ID" text,
    "WorkStatus_ID" text,
    "RequestStatus_ID" text,
    PRIMARY KEY ("Request_ID"),
    CONSTRAINT "Request_FK00" FOREIGN KEY ("Assignee_ID") REFERENCES "Assignees" ("Assignee_ID"),
    CONSTRAINT "Request_FK01" FOREIGN KEY ("RequestType_ID") REFERENCES "RequestTypes" ("RequestType_ID"),
    CONSTRAINT "Request_FK02" FOREIGN KEY ("Priority_ID") REFERENCES "Priorities" ("Priority_ID"),
    CONSTRAINT "Request_FK03" FOREIGN KEY ("WorkStatus_ID") REFERENCES "WorkStatus" ("WorkStatus_ID"),
    CONSTRAINT "Request_FK04" FOREIGN KEY ("RequestStatus_ID") REFERENCES "RequestStatus" ("RequestStatus_ID")
);
