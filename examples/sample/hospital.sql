-- Sample hospital database for the upload task (the SQL in the sample settings reads these tables).
CREATE TABLE patient (patient_id TEXT, ssid TEXT, id_no TEXT, name TEXT, sex TEXT, birthday TEXT, nation TEXT, native TEXT, address TEXT, post TEXT, telphone TEXT);
CREATE TABLE visit (patient_id TEXT, event_no TEXT, start_date TEXT, end_date TEXT, fee TEXT, icd TEXT, diagnosis TEXT);
INSERT INTO patient VALUES ('P1', 'C001', '330100199001011234', '张三', '1', '1990-01-01', '汉', '浙江杭州', '杭州市上城区', '310000', '0571-88888888');
INSERT INTO visit VALUES ('P1', 'E100', '2024-03-01 09:00:00', '2024-03-01 10:00:00', '35.5', 'J00', '急性鼻咽炎');
