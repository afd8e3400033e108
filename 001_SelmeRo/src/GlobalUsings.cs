// dbATField is named bare where only the Design namespace of the report engine is imported.
global using dbATField = dbAutoTrack.DataReports.dbATField;
