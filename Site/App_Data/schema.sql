-- The database's tables and seed rows; the start command makes App_Data/N25.db from this file when
-- the file is missing. Dates are kept as text, as the pages write them.
CREATE TABLE N25Users (ID INTEGER PRIMARY KEY AUTOINCREMENT, 用户名 TEXT, 密码 TEXT);
CREATE TABLE N25_Operator (ID INTEGER PRIMARY KEY AUTOINCREMENT, 标签 TEXT, URL TEXT);
CREATE TABLE N25project_Class (ID INTEGER PRIMARY KEY AUTOINCREMENT, 类型名称 TEXT, 描述 TEXT);
CREATE TABLE N25Project_Leader (ID INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 TEXT, 手机 TEXT, 地址 TEXT, 状态 INTEGER DEFAULT 1);
CREATE TABLE N25Customers (ID INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 TEXT, 手机 TEXT, 地址 TEXT, 状态 INTEGER DEFAULT 1);
CREATE TABLE N25Programmers (ID INTEGER PRIMARY KEY AUTOINCREMENT, 姓名 TEXT, 手机 TEXT, 地址 TEXT, 状态 INTEGER DEFAULT 1);
CREATE TABLE N25ProjectTicheng (ID INTEGER PRIMARY KEY AUTOINCREMENT, 提成 REAL);
CREATE TABLE N25Projects (ID INTEGER PRIMARY KEY AUTOINCREMENT, 项目开发时间 TEXT, 开发周期 INTEGER, 到期时间 TEXT,
  项目类型编号 INTEGER, 项目名称 TEXT, 项目需求者 TEXT, 程序员提成 REAL, 项目负责人编号 INTEGER, 客户编号 INTEGER,
  客户回扣 REAL, 备注 TEXT, 参考内容 TEXT, 电脑路径 TEXT);
CREATE TABLE N25Function_Add (ID INTEGER PRIMARY KEY AUTOINCREMENT, 所属项目 INTEGER, 添加日期 TEXT, 功能 TEXT, 定价 REAL,
  描述 TEXT, 功能类型 INTEGER DEFAULT 0);
CREATE TABLE N25Payments (ID INTEGER PRIMARY KEY AUTOINCREMENT, 所属功能 INTEGER, 添加日期 TEXT, 预付日期 TEXT, 预付金额 REAL,
  实际付款日期 TEXT, 实际付款金额 REAL, 状态 INTEGER DEFAULT 0);
CREATE TABLE N25LJ_Programmers_Project (ID INTEGER PRIMARY KEY AUTOINCREMENT, 程序员编号 INTEGER, 项目编号 INTEGER);

INSERT INTO N25Users (用户名, 密码) VALUES ('admin', 'admin123');
INSERT INTO N25_Operator (标签, URL) VALUES
  ('新增客户', 'NewCustomer.aspx'), ('新增项目类型', 'NewProjectClass.aspx'), ('新增负责人', 'NewProjectLeader.aspx'),
  ('新增程序员', 'newProgrammer.aspx'), ('新增项目', 'NewProject.aspx'), ('新增功能', 'NewFuntion.aspx'),
  ('计划付款', 'NewpayMents.aspx'), ('付款结算', 'Payment.aspx'), ('项目添加程序员', 'ProjectAddProgrammer.aspx'),
  ('客户维护', 'UpdateCustomer.aspx'), ('程序员维护', 'UpdateProgrammer.aspx'), ('负责人维护', 'updateLeader.aspx'),
  ('项目查询', 'QueryProject.aspx');
INSERT INTO N25ProjectTicheng (提成) VALUES (0.01), (0.02), (0.03), (0.04), (0.05), (0.06), (0.07), (0.08), (0.09), (0.1);
