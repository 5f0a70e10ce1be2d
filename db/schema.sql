-- 养老管理系统: SQL Server schema and seed rows (the plainest working form).
create table Buildings(id int identity(1,1) primary key, lymc nvarchar(50), lcs int);
create table rooms(id int identity(1,1) primary key, bid int, szlc int, fjbh nvarchar(20), fjlx int, cx nvarchar(20));
create table beds(id int identity(1,1) primary key, rid int, cwbh nvarchar(20), dqzt nvarchar(10));
create table [data-nr](id int identity(1,1) primary key, lx nvarchar(20), mc nvarchar(50));
create table users(id int identity(1,1) primary key, xm nvarchar(20), mm nvarchar(50));
create table gaffers(id int identity(1,1) primary key, xm nvarchar(20), xb nvarchar(2), sr datetime, mjqd int, szzh nvarchar(30), kh nvarchar(30), dh nvarchar(30), mz int, zw int, hyzk nvarchar(10), whcd nvarchar(20), hj nvarchar(100), xg nvarchar(50), ah nvarchar(50), ystd nvarchar(50), ycbx nvarchar(100), bz nvarchar(200));
create table [gaffer-huligl](id int identity(1,1) primary key, gid int, htbh nvarchar(30), hljb int, uid int, zljb int, ylbx nvarchar(30), ylzh nvarchar(30), lrlx nvarchar(30), cwid int, yfy float, rzrq datetime, tzrq datetime, tzyy nvarchar(200), qtyq nvarchar(200), rzzt nvarchar(10),
  yjze float not null default 0, ysze float not null default 0, xfze float not null default 0, yjye float not null default 0, xjye float not null default 0);
create table [gaffer-jkda](id int identity(1,1) primary key, gid int, sg nvarchar(20), tz nvarchar(20), xx nvarchar(20), xy nvarchar(20), sl nvarchar(20), jyl nvarchar(20), tl nvarchar(20), sz nvarchar(20), mb nvarchar(50), dxb nvarchar(50), ywgms nvarchar(100), cfym nvarchar(100), bs nvarchar(200), qt nvarchar(200), ts nvarchar(50), bc nvarchar(50), xdt nvarchar(50), bz nvarchar(200));
create table [gaffer-qishu](id int identity(1,1) primary key, gid int, xm nvarchar(20), xb nvarchar(2), gx nvarchar(20), sfzh nvarchar(30), lxdh nvarchar(30), zz nvarchar(100), gzdw nvarchar(100), zw nvarchar(30), bz nvarchar(200));
create table [gaffer-jiaofei](id int identity(1,1) primary key, gid int, htbh nvarchar(30), fylx nvarchar(20), jffs nvarchar(20), jfrq datetime, je float, bz nvarchar(200), czy nvarchar(20));
create table xiaofeixiangmu(id int identity(1,1) primary key, xmmc nvarchar(50), xmlb int, dj float, dw nvarchar(10));
create table xiaofeijilu(id int identity(1,1) primary key, gid int, htbh nvarchar(30), sid int, dw nvarchar(10), sl int, dj float, je float, czy nvarchar(20), lrrq datetime, bz nvarchar(200));
create table hulijilu(id int identity(1,1) primary key, gid int, htbh nvarchar(30), rq datetime, tw nvarchar(10), mb nvarchar(10), hx nvarchar(10), xy nvarchar(20), rsl nvarchar(20), bqzy nvarchar(200), czy int);
create table [gaffer-zixun](id int identity(1,1) primary key, lrxm nvarchar(20), uid nvarchar(20), jdsj datetime, zxyx nvarchar(100), mjqd int, jdrs nvarchar(20), lxdh nvarchar(30), lxdz nvarchar(100), bz nvarchar(200), zxrxm nvarchar(20), gx nvarchar(20), sfrz nvarchar(2), czy nvarchar(20), czsj datetime, xb nvarchar(2), nl nvarchar(10), zlqk nvarchar(20), bid nvarchar(10));
create table kucun(id int identity(1,1) primary key, wpmc nvarchar(50), sl int);

set identity_insert [data-nr] on;
insert [data-nr](id, lx, mc) values (1, '媒介渠道', '报纸'), (2, '媒介渠道', '电视'), (3, '媒介渠道', '网络'), (4, '媒介渠道', '朋友介绍'),
  (5, '民族', '汉族'), (6, '民族', '回族'), (7, '民族', '满族'), (8, '民族', '蒙古族'),
  (9, '职务', '工人'), (10, '职务', '教师'), (11, '职务', '干部'), (12, '职务', '农民'),
  (13, '护理级别', '一级护理'), (14, '护理级别', '二级护理'), (15, '护理级别', '三级护理'),
  (16, '自理级别', '自理'), (17, '自理级别', '半自理'), (18, '自理级别', '不能自理'),
  (19, '房间类型', '单人间'), (20, '房间类型', '双人间'),
  (69, '项目类别', '护理项目'), (70, '项目类别', '消费项目');
set identity_insert [data-nr] off;
insert xiaofeixiangmu(xmmc, xmlb, dj, dw) values ('一级护理', 69, 3000, '月'), ('二级护理', 69, 2000, '月'), ('三级护理', 69, 1200, '月'),
  ('助浴', 69, 30, '次'), ('理发', 70, 15, '次'), ('洗衣', 70, 5, '次');
insert users(xm, mm) values ('admin', '123456');
insert Buildings(lymc, lcs) values ('一号楼', 3);
insert rooms(bid, szlc, fjbh, fjlx, cx) values (1, 1, '101', 20, '南'), (1, 1, '102', 19, '北'), (1, 2, '201', 20, '南'), (1, 3, '301', 20, '南');
insert beds(rid, cwbh, dqzt) values (1, '101-1', '空闲'), (1, '101-2', '空闲'), (2, '102-1', '空闲'), (3, '201-1', '空闲'), (3, '201-2', '空闲'), (4, '301-1', '空闲'), (4, '301-2', '空闲');
