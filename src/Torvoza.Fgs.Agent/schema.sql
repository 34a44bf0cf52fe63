-- 店铺黑白名单的数据库结构
CREATE TABLE Customer (
    Customer_ID varchar(50) PRIMARY KEY,
    Abbrev      varchar(100),
    Customer_Na varchar(200)
);
CREATE TABLE CustomerBlackList (Customer_ID varchar(50) PRIMARY KEY REFERENCES Customer);
CREATE TABLE CustomerWhiteList (Customer_ID varchar(50) PRIMARY KEY REFERENCES Customer);

-- 权限：用户在功能上可用的工具栏按钮（Item 为 ToolbarItems 的名称）
CREATE TABLE AccessRight (
    User_ID     varchar(50),
    Function_ID varchar(50),
    Item        varchar(50),
    PRIMARY KEY (User_ID, Function_ID, Item)
);
INSERT INTO AccessRight VALUES
    ('admin', 'CustomerWhiteBlack', 'Find'),
    ('admin', 'CustomerWhiteBlack', 'Import'),
    ('admin', 'CustomerWhiteBlack', 'Export');
