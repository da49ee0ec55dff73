-- The QLsach database that the data layer reads, for SQLite:
--     sqlite3 QLsach.mdb < DataAccessLayer/QLsach.sql
CREATE TABLE NHAXB (MaNXB INTEGER PRIMARY KEY, TenNXB TEXT, Diachi TEXT);
CREATE TABLE SACH (MaSach TEXT PRIMARY KEY, MaNXB INTEGER, TenSach TEXT, SoLuong INTEGER, DonGia INTEGER);
