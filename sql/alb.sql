-- Schema of the database alb: the table that DAL_Medicin.medicin_Add inserts into.
CREATE TABLE Medicin (
    med_id int IDENTITY(1,1) PRIMARY KEY,
    med_code nvarchar(50),
    com_id int,
    med_name nvarchar(100) NOT NULL,
    med_english nvarchar(100),
    med_type nvarchar(50),
    med_element nvarchar(100),
    med_use nvarchar(200),
    med_effect nvarchar(200),
    med_Sell_price int,
    med_buy_price int,
    med_unit nvarchar(50),
    med_unit2 nvarchar(50),
    med_unit2_num int,
    med_unit2_price int,
    med_store nvarchar(50),
    med_min int,
    med_time int,
    med_expair int,
    med_cur int,
    m nvarchar(10)
);
