-- english.player.db3 is made from this file (from the repo root): rm -f 003_Player/data/english.player.db3 && python3 -c "import sqlite3; sqlite3.connect('003_Player/data/english.player.db3').executescript(open('003_Player/data/schema.sql').read())"

-- settings: name = value (BaseVar)
CREATE TABLE var (name TEXT PRIMARY KEY, value TEXT);
-- hot keys 1 to 8; key is System.Windows.Forms.Keys, the flags are 0 or 1
CREATE TABLE hotkey (id INTEGER PRIMARY KEY, key INTEGER, shift INTEGER, ctrl INTEGER, alt INTEGER, checked INTEGER);
-- form styles by CsApp.form.FrmKind; font as FontConverter text, colours as ARGB, opacity in percent
CREATE TABLE frm_style (id INTEGER PRIMARY KEY, font TEXT, opacity INTEGER, frm_color INTEGER, font_color INTEGER);
-- word statuses: known, unknown, neutral
CREATE TABLE w_my_abc (fword TEXT PRIMARY KEY, status TEXT, dt_create DATETIME, dt_change DATETIME, dt_known DATETIME);
CREATE TABLE sel_word (fword TEXT PRIMARY KEY);
-- per study: the selected record numbers as "1,3,4,-" and the record count
CREATE TABLE study_props (id INTEGER PRIMARY KEY AUTOINCREMENT, name TEXT, sel TEXT, cnt INTEGER);
-- the common dictionary: a word, its family word and up to four translated words
CREATE TABLE v_abc_tr_fam (
    id INTEGER PRIMARY KEY,
    fnum INTEGER,
    word TEXT,
    fword TEXT,
    w1_word TEXT,
    w1_tr_main TEXT,
    w1_tr_name TEXT,
    w1_tr_derive TEXT,
    w1_tr_detail TEXT,
    w1_tr_add TEXT,
    w2_word TEXT,
    w2_tr_main TEXT,
    w2_tr_name TEXT,
    w2_tr_derive TEXT,
    w2_tr_detail TEXT,
    w2_tr_add TEXT,
    w3_word TEXT,
    w3_tr_main TEXT,
    w3_tr_name TEXT,
    w3_tr_derive TEXT,
    w3_tr_detail TEXT,
    w3_tr_add TEXT,
    w4_word TEXT,
    w4_tr_main TEXT,
    w4_tr_name TEXT,
    w4_tr_derive TEXT,
    w4_tr_detail TEXT,
    w4_tr_add TEXT
);
CREATE INDEX v_abc_tr_fam_word ON v_abc_tr_fam (word);
-- the program's log, emptied on every start
CREATE TABLE log (id INTEGER PRIMARY KEY, dt TEXT, kind TEXT, msg TEXT);
