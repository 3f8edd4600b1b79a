-- Local database of the program, created as db/db081017.s3db under the working directory when missing.
CREATE TABLE song (
    song_id INTEGER PRIMARY KEY AUTOINCREMENT,
    ifdelsong INTEGER DEFAULT 1,
    title TEXT UNIQUE,
    artist TEXT, genre TEXT, tempo TEXT, tuning TEXT, timesign TEXT, additional TEXT,
    text1 TEXT, text2 TEXT, text3 TEXT, text4 TEXT, text5 TEXT, text6 TEXT,
    timestamp TEXT,
    ifshare INTEGER DEFAULT 0,
    frompool INTEGER DEFAULT 0,
    fontsize INTEGER DEFAULT 12
);
CREATE TABLE playlist (
    playlist TEXT PRIMARY KEY,
    ifdelpl INTEGER DEFAULT 1,
    timestamp TEXT
);
CREATE TABLE pl_song (
    IDNo TEXT PRIMARY KEY,
    title TEXT,
    plname TEXT,
    seqno INTEGER,
    ifdel INTEGER DEFAULT 1,
    pltimestamp TEXT
);
CREATE TABLE userlogin (
    id INTEGER PRIMARY KEY,
    username TEXT, useremail TEXT, token TEXT,
    user_pr INTEGER, user_db INTEGER, user_exp TEXT,
    session TEXT, message TEXT
);
CREATE TABLE settings (
    lang TEXT,
    userguide INTEGER DEFAULT 0,
    fontcolourchord TEXT DEFAULT 'Blue',
    stagechord TEXT DEFAULT 'Yellow',
    stagetext TEXT DEFAULT 'White',
    share INTEGER DEFAULT 0
);
CREATE TABLE sync_time (
    ts_id INTEGER PRIMARY KEY AUTOINCREMENT,
    timestamp TEXT,
    timesenkron TEXT
);
