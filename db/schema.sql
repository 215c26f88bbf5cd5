-- BralaLio database: every table and column that the program's SQL uses, as SQL Server DDL.
-- Names are those of the code (upper case here; the code spells them in mixed case).
-- Types follow what the code writes and reads: ids left out of INSERTs are int IDENTITY; codes
-- (MANV, MABP, MAKH, ...) nvarchar; VND amounts money; day counts and GHICONG (0 / 0.5 / 1) float;
-- minute counts and TIEUCHUAN (used as TOP n) int; flags written 'True'/'False' bit; dates datetime.

-- Organisation, staff, users
CREATE TABLE BOPHAN (
    MABP nvarchar(20) NOT NULL PRIMARY KEY,
    TENBP nvarchar(100) NULL
);

CREATE TABLE NHANVIEN (
    MANV nvarchar(20) NOT NULL PRIMARY KEY,
    HOTENNV nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    SDTNV nvarchar(20) NULL,
    BOPHAN nvarchar(20) NULL,
    GIOITINH bit NULL,          -- 'True' = male
    MACHAMCONG int NULL         -- = IDIFINGERPRINT.EMPID
);

CREATE TABLE NGUOIDUNG (
    TAIKHOAN nvarchar(50) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL
);

CREATE TABLE GOMNHOM (
    IDGN int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENNHOM nvarchar(100) NULL,
    GHICHU nvarchar(255) NULL
);

CREATE TABLE GOPNHOM (
    NHOM int NULL,              -- GOMNHOM.IDGN
    BOPHAN1 nvarchar(20) NULL,
    BOPHAN2 nvarchar(20) NULL
);

CREATE TABLE XEMNHOM_KHUNG (
    IDXN int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    NHANVIEN nvarchar(20) NULL,
    NGAYXEP datetime NULL,
    HETHONG datetime NULL,
    APTIEUCHUAN bit NULL,
    CHOPHEPKY bit NULL
);

-- Time keeping
CREATE TABLE GIOLAMVIEC (
    BOPHAN nvarchar(20) NULL,
    GIOVAO time(0) NULL,        -- read into a HH:mm:ss mask: must come back as 08:00:00
    GIORA time(0) NULL,
    NUANGAYTU int NULL,         -- minutes
    NUANGAYDEN int NULL,
    CANGAYTU int NULL,
    CANGAYDEN int NULL
);

CREATE TABLE THIETBIVANTAY (
    SENSORSERIAL nvarchar(50) NULL,
    APPLICATIONSERIAL nvarchar(100) NULL,
    APPLICATIONKEY nvarchar(100) NULL
);

CREATE TABLE IDIFINGERPRINT (
    EMPID int NULL,
    FEATURES varbinary(max) NULL,
    FINGERINDEX int NULL,
    INDEXVALUE int NULL
);

CREATE TABLE CHAMCONG (
    NHANVIEN nvarchar(20) NULL,
    THAOTAC bit NULL,           -- 'True' = in, 'False' = out
    CHECKIN datetime NULL,      -- the day
    HETHONGIN datetime NULL,    -- the punch
    GIOQUYDINH datetime NULL,
    DITREVESOM int NULL,
    TONGSOPHUT int NULL,
    NUANGAYFROM int NULL,
    NUANGAYTO int NULL,
    CANGAYFROM int NULL,
    CANGAYTO int NULL,
    GHICONG float NULL
);

CREATE TABLE CHECKINOUT (
    INC int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NGAY datetime NULL,
    NHANVIEN nvarchar(20) NULL,
    CHECKIN datetime NULL,
    CHECKOUT datetime NULL,
    GIOQUYDINHVAO datetime NULL,
    GIOQUYDINHRA datetime NULL,
    DITRE int NULL,
    VESOM int NULL,
    TONGSOPHUT int NULL,
    GHICONG float NULL,
    THAOTAC bit NULL,
    NUANGAYFROM int NULL,
    NUANGAYTO int NULL,
    CANGAYFROM int NULL,
    CANGAYTO int NULL
);

CREATE TABLE LICHNGHI (
    IDL int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    NGAYNGHI datetime NULL,
    LYDONGHI nvarchar(255) NULL,
    SONGAYNGHI float NULL,
    NGHIDUOCTINHLUONG bit NULL
);

CREATE TABLE QUYDINHDITRE (
    IDQDDT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DITREFROM int NULL,
    DITRETO int NULL,
    TRUTIEN money NULL,
    TRUNGAYCONG float NULL
);

CREATE TABLE QUYDINHKY (
    NHANVIEN nvarchar(20) NULL,
    SONGAY float NULL
);

-- Pay rules and payslips
CREATE TABLE LUONGCOBAN (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LUONGCOBAN money NULL,
    NGAYTHEM datetime NULL,
    HETHONGTHEM datetime NULL,
    NHANVIENTHEM nvarchar(20) NULL,
    NHOM int NULL
);

CREATE TABLE DANKHUNG_CSKH (
    IDCSKH int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    MUCLUONG money NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_PRNAM (
    IDPRN int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    MUCLUONG money NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_PRNU (
    IDPRN int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    MUCLUONG money NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_QLNHOM (
    IDQLN int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    MUCLUONG money NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_QLPR (
    IDQLPR int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    MUCLUONG money NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_QLTTIEP (
    IDQLTT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    DTFROM money NULL,
    DTTO money NULL,
    TRICH float NULL,
    TIEUCHUAN int NULL
);

CREATE TABLE DANKHUNG_NHANVIEN (
    IDDKNV int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHOM int NULL,
    DTFROM money NULL,
    DTTO money NULL,
    THUONG money NULL
);

CREATE TABLE DANKHUNG_KYMOI (
    NHOM int NULL,
    MENU nvarchar(20) NULL      -- MONAN.MAMA
);

CREATE TABLE BANGLUONG (
    MABL int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    TUNGAY datetime NULL,
    DENNGAY datetime NULL,
    NGAYLAP datetime NULL,
    NGAY_KY float NULL,         -- receives the number of standard days, not a date
    MUCLUONG money NULL,
    NGAYCONG float NULL,
    NGHITINHLUONG float NULL,
    NGHIKHONGLUONG float NULL,
    TONGNGAYCONG float NULL,
    TIENLUONG money NULL,
    PHUCAPCHUNG money NULL,
    PHUCAPRIENG money NULL,
    THUONG money NULL,
    THUONGKHAC money NULL,
    THANHTIEN money NULL,
    TIENPHAT money NULL,
    DUNGCU money NULL,
    DONGQUY money NULL,
    TIENTRUNO money NULL,
    DONGPHUC money NULL,
    TONGCONG money NULL,
    LOTRONGTIEUCHUAN money NULL,
    LONGOAITIEUCHUAN money NULL,
    TONGLOTIEUCHUAN money NULL,
    TIENTIP money NULL,
    THUCLANH money NULL,
    HETHONG datetime NULL
);

-- Allowances, bonuses, penalties, deductions
CREATE TABLE LOAIPHUCAP (
    IDLPC int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENLOAIPC nvarchar(100) NULL,
    SOTIENPC money NULL,
    NGAYAPDUNG datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE PHUCAPCODINH (
    IDPCCD int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAIPHUCAP int NULL,
    SOTIENPC money NULL,
    NGAYQD datetime NULL,
    HETHONG datetime NULL,
    KICHHOAT bit NULL
);

CREATE TABLE PHUCAPTHEM (
    IDPCT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAIPHUCAP int NULL,
    SOTIEN money NULL,
    NGAYPC datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE LOAIKHENTHUONG (
    IDLKT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENLOAIKT nvarchar(100) NULL,
    SOTIENKT money NULL,
    NGAYAD datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE KHENTHUONG (
    IDKT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAIKHENTHUONG int NULL,
    SOTIENT money NULL,
    NGAYTHUONG datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE LOAITIENPHAT (
    IDLTP int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENLOAITP nvarchar(100) NULL,
    SOTIENP money NULL,
    HETHONG datetime NULL
);

CREATE TABLE TIENPHAT (
    IDTP int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAITIENPHAT int NULL,
    SOTIENPHAT money NULL,
    NGAYPHAT datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE LOAICHUONGTRINH (
    IDLCT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENCT nvarchar(100) NULL,
    HETHONG datetime NULL
);

CREATE TABLE TIENCHUONGTRINH (
    IDTCT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LOAICHUONGTRINH int NULL,
    SOTIENCT money NULL,
    NOIDUNG nvarchar(255) NULL,
    NGAYCT datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE DUNGCU (
    IDLDC int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENDC nvarchar(100) NULL
);

CREATE TABLE TRUTIENDUNGCU (
    IDTDC int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAIDC int NULL,
    SOTIENDC money NULL,
    NGAYTRU datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE TRUTIENDONGPHUC (
    IDDP int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    NOIDUNG nvarchar(255) NULL,
    SOTIENDP money NULL,
    NGAYDONGTIEN datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE QUY (
    IDTQ int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TENQUY nvarchar(100) NULL,
    SOTIENQ money NULL,
    NGAY datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE DONGQUY (
    IDDQ int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    LOAIQUY int NULL,
    SOTIENQ money NULL,
    NGAYDONGQ datetime NULL,
    HETHONG datetime NULL,
    KICHHOAT bit NULL
);

CREATE TABLE TIENTIP (
    IDTT int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    SOTIENT money NULL,
    NGAYAPDUNG datetime NULL,
    HETHONG datetime NULL
);

CREATE TABLE TAMUNG (
    IDTU int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    SOTIENU money NULL,
    LYDOUNG nvarchar(255) NULL,
    NGAYU datetime NULL,
    HETHONG datetime NULL,
    NGUOICHOUNG nvarchar(20) NULL
);

-- Customer debt guaranteed by an employee (the code spells these two tables KHACHANG_, one H)
CREATE TABLE KHACHHANG (
    MAKH nvarchar(20) NOT NULL PRIMARY KEY,
    HOTENKH nvarchar(100) NULL,
    SDT nvarchar(20) NULL
);

CREATE TABLE KHACHANG_NO (
    KHACHHANG nvarchar(20) NULL,
    SOTIENNO money NULL,
    THUNGAN nvarchar(50) NULL,
    NGAYTRU datetime NULL
);

CREATE TABLE KHACHANG_TRA (
    KHACHHANG nvarchar(20) NULL,
    SOTIEN money NULL,
    NGAYTRA datetime NULL,
    THUNGAN nvarchar(50) NULL,
    HETHONG datetime NULL,
    HINHTHUCTRA bit NULL
);

CREATE TABLE LICHSUKHACHHANG_NO (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NHANVIEN nvarchar(20) NULL,
    KHACHHANG nvarchar(20) NULL,
    SOTIENNO money NULL,
    NGAYNO datetime NULL,
    DATRA bit NULL,
    SOHOADON nvarchar(20) NULL,
    THUNGAN nvarchar(50) NULL
);

CREATE TABLE LICHSUKHACHTRA (
    IDLICHSU int NULL,          -- LICHSUKHACHHANG_NO.ID
    KHACHHANG nvarchar(20) NULL,
    SOTIEN money NULL,
    NGAYTRA datetime NULL,
    THUNGAN nvarchar(50) NULL,
    HETHONG datetime NULL,
    HINHTHUCTRA bit NULL
);

-- Restaurant sales (read for revenue-based pay)
CREATE TABLE DATBAN (
    MADB nvarchar(20) NOT NULL PRIMARY KEY,
    NGAY datetime NULL,
    NGAYDAT datetime NULL,
    NVCHAMSOC nvarchar(20) NULL
);

CREATE TABLE CTDATMONAN (
    CTDATMONAN nvarchar(20) NULL, -- DATBAN.MADB
    MONAN nvarchar(20) NULL,
    SLMONAN float NULL,
    DONGIAMA money NULL,
    NGUOIKY nvarchar(20) NULL
);

CREATE TABLE MONAN (
    MAMA nvarchar(20) NOT NULL PRIMARY KEY,
    TENMA nvarchar(100) NULL,
    GIAMA money NULL
);

CREATE TABLE HOADONTINHTIEN (
    DATBAN nvarchar(20) NULL,
    TONGCONG money NULL
);

CREATE TABLE DOANHTHU_NHANVIEN (
    TUNGAY datetime NULL,
    TONGTONCUOI money NULL
);

-- Written by clsKetNoi: ghilichsu(taikhoan, danhmuc, thaotac) and ErrorLog(msg)
CREATE TABLE LICHSU (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TAIKHOAN nvarchar(50) NULL,
    DANHMUC nvarchar(255) NULL,
    THAOTAC nvarchar(255) NULL,
    THOIGIAN datetime NULL
);
