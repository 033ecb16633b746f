-- main.mdb for a new install, in Access's DDL: every table and column the program's SQL names,
-- then the rows a new install holds. The columns of patch 1 (BuDing.cs) are added by the patch.

CREATE TABLE SystemInfo (sys_id COUNTER PRIMARY KEY, sys_key TEXT(50), sys_value TEXT(255));
CREATE TABLE install (ins_id LONG PRIMARY KEY, ins_sort_id LONG DEFAULT 0, ins_value TEXT(255));
CREATE TABLE menu (menu_id LONG, menu_title TEXT(100), menu_href TEXT(255), menu_ifdel LONG DEFAULT 0, menu_orderid LONG DEFAULT 0);
CREATE TABLE logtype (ltp_id LONG PRIMARY KEY, ltp_title TEXT(50));
CREATE TABLE loginfo (log_id COUNTER PRIMARY KEY, log_ltpid LONG DEFAULT 0, log_userid LONG DEFAULT 0, log_linksn TEXT(50), log_urlpmt MEMO, log_addtime DATETIME DEFAULT Now());
CREATE TABLE province (pro_id COUNTER PRIMARY KEY, pro_name TEXT(20), pro_order_sn LONG DEFAULT 0);
CREATE TABLE city (city_id COUNTER PRIMARY KEY, city_name TEXT(50), city_province TEXT(20), city_ProShort TEXT(20), city_Short TEXT(20), city_ifdel LONG DEFAULT 0);
CREATE TABLE Company (Com_ID COUNTER PRIMARY KEY, Com_Name TEXT(100), Com_Short TEXT(20), Com_MainName TEXT(100), Com_Tel TEXT(50), Com_Fax TEXT(50), Com_Zip TEXT(20), Com_ifcenter LONG DEFAULT 0, Com_CityID LONG DEFAULT 0, Com_DirNum LONG DEFAULT 0, Com_goobx_Ra DOUBLE DEFAULT 0, Com_HK_Ra DOUBLE DEFAULT 0, Com_ifdel LONG DEFAULT 0);
CREATE TABLE SubCompany (Sub_ID COUNTER PRIMARY KEY, Sub_ComID LONG DEFAULT 0, Sub_Name TEXT(100), Sub_Short TEXT(20), Sub_Address TEXT(255), Sub_tel TEXT(50), Sub_Fax TEXT(50), Sub_CityID LONG DEFAULT 0, Sub_ifcenter LONG DEFAULT 0, Sub_ifdel LONG DEFAULT 0);
CREATE TABLE UserInfo (User_ID COUNTER PRIMARY KEY, User_ComID LONG DEFAULT 0, User_SubID LONG DEFAULT 0, User_Name TEXT(50), User_UID TEXT(50), User_Pwd TEXT(50), User_Limit MEMO, User_AddTime DATETIME DEFAULT Now(), User_ifdel LONG DEFAULT 0);
CREATE TABLE dirinfo (dir_id COUNTER PRIMARY KEY, dir_name TEXT(100), dir_comid LONG DEFAULT 0, dir_Link_comId LONG DEFAULT 0, dir_orderid LONG DEFAULT 0, dir_local_bz LONG DEFAULT 0, dir_creator TEXT(50), dir_lasteditor TEXT(50), dir_addtime DATETIME DEFAULT Now(), dir_lastetime DATETIME DEFAULT Now());
CREATE TABLE dirinfo_city (dct_id COUNTER PRIMARY KEY, dct_dirId LONG DEFAULT 0, dct_cityId LONG DEFAULT 0, dct_comId LONG DEFAULT 0);
CREATE TABLE Client (cli_id COUNTER PRIMARY KEY, cli_name TEXT(50), cli_company TEXT(100), cli_address TEXT(255), cli_tel TEXT(50), cli_handset TEXT(50));
CREATE TABLE i_order (ord_id COUNTER PRIMARY KEY, ord_sn TEXT(30), ord_print_sn TEXT(30), ord_goo_sn TEXT(30), ord_cli_sn TEXT(30),
 ord_comId LONG DEFAULT 0, ord_subId LONG DEFAULT 0, ord_last_comId LONG DEFAULT 0, ord_last_subId LONG DEFAULT 0, ord_userId LONG DEFAULT 0,
 ord_cliId_F LONG DEFAULT 0, ord_cliId_D LONG DEFAULT 0, ord_province TEXT(20), ord_city TEXT(50), ord_cityId LONG DEFAULT 0,
 ord_addtime DATETIME DEFAULT Now(), ord_limit_time TEXT(50), ord_nameSum TEXT(255), ord_typeSum TEXT(255),
 ord_numSum DOUBLE DEFAULT 0, ord_wtSum DOUBLE DEFAULT 0, ord_volSum DOUBLE DEFAULT 0,
 ord_yunRmb CURRENCY DEFAULT 0, ord_chunRmb CURRENCY DEFAULT 0, ord_goobxRmb CURRENCY DEFAULT 0, ord_goobzRmb CURRENCY DEFAULT 0, ord_value CURRENCY DEFAULT 0,
 ord_shRmb CURRENCY DEFAULT 0, ord_jhRmb CURRENCY DEFAULT 0, ord_otherRmb CURRENCY DEFAULT 0, ord_otherfare TEXT(20),
 ord_nowRmb CURRENCY DEFAULT 0, ord_arriveRmb CURRENCY DEFAULT 0, ord_oweRmb CURRENCY DEFAULT 0, ord_backRmb CURRENCY DEFAULT 0, ord_back_bz LONG DEFAULT 0,
 ord_rebateRmb CURRENCY DEFAULT 0, ord_rebate_bz LONG DEFAULT 0, ord_HKRmb CURRENCY DEFAULT 0, ord_HKsxfRmb CURRENCY DEFAULT 0, ord_HKsxffkf LONG DEFAULT 0,
 ord_HSshRmb CURRENCY DEFAULT 0, ord_HSzzRmb CURRENCY DEFAULT 0, ord_HD_num LONG DEFAULT 0,
 ord_sh_bz LONG DEFAULT 0, ord_jh_bz LONG DEFAULT 0, ord_fp_bz LONG DEFAULT 0, ord_vip_bz LONG DEFAULT 0, ord_busy_bz LONG DEFAULT 0, ord_change_bz LONG DEFAULT 0, ord_Print_bz LONG DEFAULT 0,
 ord_split_bz LONG DEFAULT 0, ord_split_ordId LONG DEFAULT 0, ord_linkId LONG DEFAULT 0, ord_ifs LONG DEFAULT 0, ord_load_id TEXT(30) DEFAULT '', ord_load_order LONG DEFAULT 0,
 ord_jczId LONG DEFAULT 0, Ord_YXCk_bz LONG DEFAULT 0, Ord_Trouble LONG DEFAULT 0, ord_sender TEXT(50), ord_other MEMO);
CREATE TABLE ord_allgoo (ago_id COUNTER PRIMARY KEY, ago_ordid LONG DEFAULT 0, ago_name TEXT(100), ago_package TEXT(50), ago_num DOUBLE DEFAULT 0, ago_wt DOUBLE DEFAULT 0, ago_vol DOUBLE DEFAULT 0, ago_yunRmb CURRENCY DEFAULT 0);
CREATE TABLE ord_acc (oac_id COUNTER PRIMARY KEY, oac_ordId LONG DEFAULT 0, oac_oweRmb CURRENCY DEFAULT 0, oac_backRmb CURRENCY DEFAULT 0, oac_rebateRmb CURRENCY DEFAULT 0,
 oac_HKDRmb CURRENCY DEFAULT 0, oac_HKFRmb CURRENCY DEFAULT 0, oac_HKsxfFRmb CURRENCY DEFAULT 0, oac_WFSum_FRmb CURRENCY DEFAULT 0, oac_WSSum_FRmb CURRENCY DEFAULT 0,
 oac_JS_End LONG DEFAULT 0, oac_JS_Ftime DATETIME, oac_JS_FuserID LONG DEFAULT 0);
CREATE TABLE ord_runX (runx_id COUNTER PRIMARY KEY, runx_ordId LONG DEFAULT 0, runx_loadsn TEXT(30), runx_CysSn TEXT(50), runx_limitTime TEXT(50), runx_yunRmb CURRENCY DEFAULT 0);
CREATE TABLE CarInfo (CarID COUNTER PRIMARY KEY, CarNum TEXT(20), CarCompany LONG DEFAULT 0, CarServiceCompany TEXT(100));
CREATE TABLE DriverInfo (DriID COUNTER PRIMARY KEY, DriName TEXT(50), DriTel TEXT(50), DriServiceCompany TEXT(100));
CREATE TABLE Loads (load_id COUNTER PRIMARY KEY, load_sn TEXT(30), load_ComId LONG DEFAULT 0, load_SubId LONG DEFAULT 0, load_carId LONG DEFAULT 0, load_driId LONG DEFAULT 0,
 load_Dirs TEXT(255), load_flag LONG DEFAULT 3, load_addtime DATETIME DEFAULT Now(), load_sendTime DATETIME, load_send_userId LONG DEFAULT 0, load_limit_time TEXT(50),
 load_num DOUBLE DEFAULT 0, load_wt DOUBLE DEFAULT 0, load_vol DOUBLE DEFAULT 0, load_ordNum LONG DEFAULT 0, load_ord_chunRmbSum CURRENCY DEFAULT 0, load_ord_zzfRmbSum CURRENCY DEFAULT 0,
 load_yunRmb CURRENCY DEFAULT 0, load_yufuRmb CURRENCY DEFAULT 0, load_daofuRmb CURRENCY DEFAULT 0, load_hdfufRmb CURRENCY DEFAULT 0, load_hd_comid LONG DEFAULT 0,
 load_daizhuanmddRmb CURRENCY DEFAULT 0, load_zisongtfRmb CURRENCY DEFAULT 0, load_FW_Rmb CURRENCY DEFAULT 0, load_other MEMO);
CREATE TABLE JczInfo (jcz_id COUNTER PRIMARY KEY, jcz_load_sn TEXT(30), jcz_comId_D LONG DEFAULT 0, jcz_subid_D LONG DEFAULT 0, jcz_ordnum LONG DEFAULT 0, jcz_num DOUBLE DEFAULT 0,
 jcz_nowRmb CURRENCY DEFAULT 0, jcz_tfRmb CURRENCY DEFAULT 0, jcz_yunRmb CURRENCY DEFAULT 0, jcz_backRmb CURRENCY DEFAULT 0, jcz_rebateRmb CURRENCY DEFAULT 0, jcz_HKRmb CURRENCY DEFAULT 0,
 jcz_shRmb CURRENCY DEFAULT 0, jcz_zzRmb CURRENCY DEFAULT 0, jcz_zs_ordnum LONG DEFAULT 0, jcz_zs_num DOUBLE DEFAULT 0, jcz_zs_tfRmb CURRENCY DEFAULT 0, jcz_zs_HKRmb CURRENCY DEFAULT 0, jcz_zs_HDnum LONG DEFAULT 0,
 jcz_yingfRmb CURRENCY DEFAULT 0, jcz_yifRmb CURRENCY DEFAULT 0, jcz_carDfRmb CURRENCY DEFAULT 0, jcz_FW_rmb CURRENCY DEFAULT 0);
CREATE TABLE Loads_Xx (LoadID COUNTER PRIMARY KEY, LoadSN TEXT(30), LoadComID LONG DEFAULT 0, LoadSubID LONG DEFAULT 0, LoadCarID LONG DEFAULT 0, LoadIname LONG DEFAULT 0, LoadIdate DATETIME DEFAULT Now(),
 LoadCyName TEXT(100), LoadCyTel TEXT(50), LoadCyLinkMen TEXT(50), LoadConsignmentDate DATETIME, LoadOkName LONG DEFAULT 0, LoadOkDate DATETIME,
 LoadOrderNumSum LONG DEFAULT 0, LoadGooNumSum DOUBLE DEFAULT 0, LoadGooGwtSum DOUBLE DEFAULT 0, LoadGooGcSum DOUBLE DEFAULT 0, Loadord_chunRmbSum CURRENCY DEFAULT 0,
 LoadArriveSubRmb CURRENCY DEFAULT 0, LoadHkSumRmb CURRENCY DEFAULT 0, LoadCysHkFirstRmb CURRENCY DEFAULT 0, LoadCysHkLastRmb CURRENCY DEFAULT 0,
 LoadCysFareRmb CURRENCY DEFAULT 0, LoadCysFareCeRmb CURRENCY DEFAULT 0, LoadCysFareTypeBz LONG DEFAULT 0, LoadFirstFareRmb CURRENCY DEFAULT 0, LoadLastFareRmb CURRENCY DEFAULT 0,
 LoadOther MEMO, Load_Bz LONG DEFAULT 0, LoadXx_ID LONG DEFAULT 0);
CREATE TABLE PrintInfo (Pr_ID LONG PRIMARY KEY, Pr_Show TEXT(20), Pr_Explain TEXT(50), Pr_Caption TEXT(255), Pr_Tab_List TEXT(50), Pr_Table_List2 TEXT(255), Pr_Value TEXT(255), Pr_Type TEXT(10),
 Pr_Top LONG DEFAULT 0, Pr_Left LONG DEFAULT 0, Pr_Size DOUBLE DEFAULT 9, Pr_Format LONG DEFAULT 0, Pr_Space LONG DEFAULT 0, Pr_BeginDot LONG DEFAULT 0, Pr_BlankOut LONG DEFAULT 0);

INSERT INTO SystemInfo (sys_key, sys_value) VALUES ('OneSetup', 'Yes');
INSERT INTO SystemInfo (sys_key, sys_value) VALUES ('OneEndDate', '2011-06-30');
INSERT INTO SystemInfo (sys_key, sys_value) VALUES ('HDID', '');
INSERT INTO install (ins_id, ins_sort_id, ins_value) VALUES (300, 50, '800');
INSERT INTO install (ins_id, ins_sort_id, ins_value) VALUES (301, 50, '550');
INSERT INTO install (ins_id, ins_sort_id, ins_value) VALUES (302, 50, '25');
INSERT INTO logtype (ltp_id, ltp_title) VALUES (103, '专线发车变更');
INSERT INTO logtype (ltp_id, ltp_title) VALUES (104, '下线发货变更');
INSERT INTO logtype (ltp_id, ltp_title) VALUES (105, '代收货款放款');
INSERT INTO logtype (ltp_id, ltp_title) VALUES (106, '代收货款收款');
INSERT INTO logtype (ltp_id, ltp_title) VALUES (110, '托单结算');
INSERT INTO Company (Com_Name, Com_Short, Com_MainName, Com_Tel, Com_Fax, Com_Zip, Com_ifcenter, Com_CityID, Com_DirNum, Com_goobx_Ra, Com_HK_Ra) VALUES ('总公司', 'ZG', '货运发物流有限公司', '', '', '', 1, 1, 0, 0.003, 0.01);
INSERT INTO SubCompany (Sub_ComID, Sub_Name, Sub_Short, Sub_Address, Sub_tel, Sub_Fax, Sub_CityID, Sub_ifcenter) VALUES (1, '总部', '01', '', '', '', 1, 1);
INSERT INTO UserInfo (User_ComID, User_SubID, User_Name, User_UID, User_Pwd, User_Limit) VALUES (1, 1, '管理员', 'admin', 'admin', ',1,2,3,10,11,12,13,14,15,20,21,22,23,24,25,30,31,32,33,40,41,42,43,44,50,51,52,53,54,55,80,81,82,83,84,85,86,87,90,91,92,93,94,95,100,101,102,');
INSERT INTO province (pro_name, pro_order_sn) VALUES ('北京', 1);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('天津', 2);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('河北', 3);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('山西', 4);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('内蒙古', 5);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('辽宁', 6);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('吉林', 7);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('黑龙江', 8);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('上海', 9);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('江苏', 10);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('浙江', 11);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('安徽', 12);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('福建', 13);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('江西', 14);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('山东', 15);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('河南', 16);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('湖北', 17);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('湖南', 18);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('广东', 19);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('广西', 20);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('海南', 21);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('重庆', 22);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('四川', 23);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('贵州', 24);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('云南', 25);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('西藏', 26);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('陕西', 27);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('甘肃', 28);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('青海', 29);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('宁夏', 30);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('新疆', 31);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('香港', 32);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('澳门', 33);
INSERT INTO province (pro_name, pro_order_sn) VALUES ('台湾', 34);
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('北京', '北京', 'BJ', 'BJ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('天津', '天津', 'TJ', 'TJ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('石家庄', '河北', 'HB', 'SJZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('太原', '山西', 'SX', 'TY');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('呼和浩特', '内蒙古', 'NMG', 'HHHT');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('沈阳', '辽宁', 'LN', 'SY');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('长春', '吉林', 'JL', 'CC');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('哈尔滨', '黑龙江', 'HLJ', 'HEB');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('上海', '上海', 'SH', 'SH');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('南京', '江苏', 'JS', 'NJ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('杭州', '浙江', 'ZJ', 'HZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('合肥', '安徽', 'AH', 'HF');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('福州', '福建', 'FJ', 'FZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('南昌', '江西', 'JX', 'NC');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('济南', '山东', 'SD', 'JN');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('郑州', '河南', 'HN', 'ZZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('武汉', '湖北', 'HB', 'WH');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('长沙', '湖南', 'HN', 'CS');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('广州', '广东', 'GD', 'GZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('南宁', '广西', 'GX', 'NN');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('海口', '海南', 'HN', 'HK');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('重庆', '重庆', 'CQ', 'CQ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('成都', '四川', 'SC', 'CD');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('贵阳', '贵州', 'GZ', 'GY');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('昆明', '云南', 'YN', 'KM');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('拉萨', '西藏', 'XZ', 'LS');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('西安', '陕西', 'SX', 'XA');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('兰州', '甘肃', 'GS', 'LZ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('西宁', '青海', 'QH', 'XN');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('银川', '宁夏', 'NX', 'YC');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('乌鲁木齐', '新疆', 'XJ', 'WLMQ');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('香港', '香港', 'XG', 'XG');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('澳门', '澳门', 'AM', 'AM');
INSERT INTO city (city_name, city_province, city_ProShort, city_Short) VALUES ('台北', '台湾', 'TW', 'TB');
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (1, '托单打印', '托单号', '托单号：$Pr_Value$', 'ord_sn', 'i_order.ord_sn', 'FZ01-0001', 'Text', 60, 560, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (2, '托单打印', '托运日期', '托运日期：$Pr_Value$', 'ord_addtime', 'i_order.ord_addtime', '2010-1-1', 'Date', 60, 120, 9, 2, 2, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (3, '托单打印', '到站', '到站：$Pr_Value$', 'ord_city', 'i_order.ord_city', '郑州', 'Text', 90, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (4, '托单打印', '发货人', '发货人：$Pr_Value$', 'cli_nameF', 'clientF.cli_name', '张三', 'Text', 120, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (5, '托单打印', '发货单位', '发货单位：$Pr_Value$', 'cli_companyF', 'clientF.cli_company', '发货单位', 'Text', 120, 300, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (6, '托单打印', '发货人电话', '发货人电话：$Pr_Value$', 'cli_telF', 'clientF.cli_tel', '0371-0000000', 'Text', 150, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (7, '托单打印', '收货人', '收货人：$Pr_Value$', 'cli_nameD', 'clientD.cli_name', '李四', 'Text', 180, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (8, '托单打印', '收货单位', '收货单位：$Pr_Value$', 'cli_companyD', 'clientD.cli_company', '收货单位', 'Text', 180, 300, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (9, '托单打印', '收货人电话', '收货人电话：$Pr_Value$', 'cli_telD', 'clientD.cli_tel', '0371-1111111', 'Text', 210, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (10, '托单打印', '收货地址', '收货地址：$Pr_Value$', 'cli_addressD', 'clientD.cli_address', '收货地址', 'Text', 240, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (40, '托单打印', '货物名称', '货物名称：$Pr_Value$', 'ago_name', 'ord_allgoo.ago_name', '货物', 'Text', 280, 60, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (41, '托单打印', '件数', '件数：$Pr_Value$', 'ago_num', 'ord_allgoo.ago_num', '10', 'Text', 280, 260, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (13, '托单打印', '运费', '运费：$Pr_Value$', 'ord_chunRmb', 'i_order.ord_chunRmb', '100', 'Money', 280, 360, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (14, '托单打印', '运费大写', '运费大写：$Pr_Value$', 'ord_chunRmbD', 'i_order.ord_chunRmb', '100', 'Money', 310, 120, 9, 1, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (15, '托单打印', '代收货款', '代收货款：$Pr_Value$', 'ord_HKRmb', 'i_order.ord_HKRmb', '0', 'Money', 340, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (16, '托单打印', '回单份数', '回单份数：$Pr_Value$', 'ord_HD_num', 'i_order.ord_HD_num', '1', 'Text', 340, 300, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (17, '托单打印', '送货', '送货：$Pr_Value$', 'ord_sh_bz', 'i_order.ord_sh_bz', '1', 'Bit', 340, 450, 9, 1, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (18, '托单打印', '发货公司', '发货公司：$Pr_Value$', 'Com_Name', 'Company.Com_Name', '总公司', 'Text', 30, 120, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (19, '托单打印', '收货点', '收货点：$Pr_Value$', 'Sub_Name', 'SubCompany.Sub_Name', '总部', 'Text', 30, 300, 9, 0, 0, 0, 0);
INSERT INTO PrintInfo (Pr_ID, Pr_Show, Pr_Explain, Pr_Caption, Pr_Tab_List, Pr_Table_List2, Pr_Value, Pr_Type, Pr_Top, Pr_Left, Pr_Size, Pr_Format, Pr_Space, Pr_BeginDot, Pr_BlankOut) VALUES (20, '托单打印', '备注', '备注：$Pr_Value$', 'ord_other', 'i_order.ord_other', '', 'Text', 370, 120, 9, 0, 0, 0, 0);
