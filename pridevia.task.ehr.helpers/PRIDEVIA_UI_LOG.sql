-- Schema of the task run log database (PRIDEVIA_UI_LOGConnectionString): run messages and file counts.
-- logtype: 1 create task, 2 upload task; groupname is the run's time, the key the helpers look runs up by.
CREATE TABLE pridevia_ui_log (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    etitle TEXT,
    econtent TEXT,
    patientid TEXT,
    recodetime DATETIME,
    orgname TEXT,
    groupname DATETIME,
    logtype INTEGER
);
CREATE TABLE pridevia_ui_log_count (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    filetype TEXT,
    resulttype TEXT,
    filecount INTEGER,
    recodetime DATETIME,
    orgname TEXT,
    groupname DATETIME,
    datatime TEXT,
    logtype INTEGER
);
