-- Sample hospital data, loaded after fentelor.sehr.client.comm/schema.sql. P1 has record files left from an
-- earlier run under data/xman; the create task writes the files of P2's and P3's events. No SSID is known to the
-- server stand-in at start, so the upload task registers each patient through the web service.
INSERT INTO PRIDEVIA_PATIENT (PATIENT_ID, NAME, SEX, BIRTHDAY, NATION, ID_NO, NATIVE, ADDRESS, POST, TELPHONE, SSID) VALUES
    ('P1', '张三', 1, '1990-01-01', '汉', '330100199001011234', '浙江杭州', '杭州市上城区', '310000', '0571-88888888', 'C001'),
    ('P2', '李四', 2, '1985-06-15', '汉', '330100198506151111', '浙江宁波', '杭州市西湖区', '310000', '0571-77777777', 'C002'),
    ('P3', '王五', 1, '1970-02-02', '回', '330100197002022222', '浙江温州', '杭州市拱墅区', '310000', '0571-66666666', 'C003');
INSERT INTO PRIDEVIA_ACTIVE_PATIENT (PATIENT_ID, EVENT_TYPE, EVENT_NO, RETRIEVE_DATE, START_DATE, END_DATE, FEE, ICD, DIAGNOSIS) VALUES
    ('P2', 1, 'E200', '2024-03-02 08:00:00', '2024-03-02 09:00:00', '2024-03-02 09:30:00', 20, 'K29', '胃炎'),
    ('P3', 1, 'E300', '2024-03-02 10:00:00', '2024-03-02 10:00:00', '2024-03-02 10:20:00', 48.5, 'I10', '高血压');
