-- 固定资产数据库（MariaDB 代替 SQL Server），由 stubs/mariadb.sh 载入；可重复执行。
create table if not exists gdzcmx (
  dwbm varchar(20) not null,
  zcbm varchar(30) not null,
  zcmc varchar(50) not null,
  zcgg varchar(50),
  zcdw varchar(10),
  zcsl int,
  zcrq date,
  zcyz decimal(18,2),
  zccz decimal(18,2),
  zcyzj decimal(18,2),
  ksrq date,
  zjqx int,
  tcrq date null,
  tcyy varchar(50),
  primary key (dwbm, zcbm)
);
create table if not exists zxzcbm (
  dwbm varchar(20) not null primary key,
  zxbm int not null
);
create table if not exists gdzczjmx (
  dwbm varchar(20) not null,
  zcbm varchar(30) not null,
  yf char(6) not null,
  je decimal(18,2),
  primary key (dwbm, zcbm, yf)
);
create table if not exists gdzczjrz (
  dwbm varchar(20) not null,
  yf char(6) not null,
  czy varchar(20),
  rq datetime,
  primary key (dwbm, yf)
);
create table if not exists czy (
  czybm varchar(20) not null primary key,
  czymc varchar(20)
);
create table if not exists event (
  id int auto_increment primary key,
  userip varchar(15),
  username varchar(12),
  logintime datetime,
  event varchar(20)
);
insert ignore into czy (czybm, czymc) values ('001', '系统管理员');
