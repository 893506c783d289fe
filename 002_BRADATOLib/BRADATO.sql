-- 企业技术中心认定评价 数据库结构及代码表数据 (SQLite)
-- 程序在数据库文件不存在时执行本脚本创建数据库。

CREATE TABLE Cod_District (
    DistCode TEXT PRIMARY KEY,
    DistName TEXT NOT NULL,
    SubDistCode TEXT,
    DistLevel INTEGER,
    Comment TEXT
);

CREATE TABLE Cod_Industry (
    IndCode TEXT PRIMARY KEY,
    IndName TEXT NOT NULL,
    SubIndCode TEXT,
    ExpendW DECIMAL,
    IncomeW DECIMAL,
    ProfitW DECIMAL,
    Comment TEXT
);

CREATE TABLE Cod_NewIndustry (
    NewIndCode TEXT PRIMARY KEY,
    NewIndName TEXT NOT NULL,
    SubCode TEXT,
    Comment TEXT
);

CREATE TABLE Cod_ScoreItem (
    ItemCode TEXT PRIMARY KEY,
    ItemDesc TEXT,
    ItemDefaultW DECIMAL,
    ItemUnit TEXT,
    Request DECIMAL,
    lv0 DECIMAL,
    lv0_p DECIMAL,
    lv1 DECIMAL,
    lv1_p DECIMAL,
    lv2 DECIMAL,
    lv2_p DECIMAL,
    lv3 DECIMAL,
    lv3_p DECIMAL,
    lv4 DECIMAL,
    lv4_p DECIMAL,
    lv5 DECIMAL,
    lv5_p DECIMAL,
    lv6 DECIMAL,
    lv6_p DECIMAL,
    Comment TEXT
);

CREATE TABLE Bas_BradatoData (
    BradatoDataID TEXT PRIMARY KEY,
    Ye INTEGER,
    EType TEXT,
    EnName TEXT,
    DealStatus TEXT,
    Score DECIMAL,
    Result TEXT,
    YeGotBRADATO TEXT,
    EnAddress TEXT,
    EnZipCode TEXT,
    OrgCode TEXT,
    NewIndCode TEXT,
    IndsCode TEXT,
    StLCode TEXT,
    MainBus TEXT,
    EnRespMan TEXT,
    EnRespManPhone TEXT,
    BradatoRespMan TEXT,
    BradatoRespManPhone TEXT,
    Contact TEXT,
    ContactPhone TEXT,
    ContactFax TEXT,
    Email TEXT,
    Website TEXT,
    Comment TEXT,
    t1 DECIMAL, t1_A DECIMAL,
    t2 DECIMAL, t2_A DECIMAL,
    TaxLastYe DECIMAL, TaxLastYe_A DECIMAL,
    t3 DECIMAL, t3_A DECIMAL,
    t4 DECIMAL, t4_A DECIMAL,
    t5 DECIMAL, t5_A DECIMAL,
    t6 DECIMAL, t6_A DECIMAL,
    t6_1 DECIMAL, t6_1_A DECIMAL,
    t7 DECIMAL, t7_A DECIMAL,
    t8 DECIMAL, t8_A DECIMAL,
    t8_1 DECIMAL, t8_1_A DECIMAL,
    t8_2 DECIMAL, t8_2_A DECIMAL,
    t9 DECIMAL, t9_A DECIMAL,
    t10 DECIMAL, t10_A DECIMAL,
    t11 DECIMAL, t11_A DECIMAL,
    t12 DECIMAL, t12_A DECIMAL,
    t13 DECIMAL, t13_A DECIMAL,
    t14 DECIMAL, t14_A DECIMAL,
    t15 DECIMAL, t15_A DECIMAL,
    t15_1 DECIMAL, t15_1_A DECIMAL,
    t16 DECIMAL, t16_A DECIMAL,
    t17 DECIMAL, t17_A DECIMAL,
    t18 DECIMAL, t18_A DECIMAL,
    t19 DECIMAL, t19_A DECIMAL,
    t20 DECIMAL, t20_A DECIMAL,
    t21 DECIMAL, t21_A DECIMAL,
    t22 DECIMAL, t22_A DECIMAL,
    t23 DECIMAL, t23_A DECIMAL,
    t24 DECIMAL, t24_A DECIMAL,
    t25 DECIMAL, t25_A DECIMAL,
    t26 DECIMAL, t26_A DECIMAL,
    t26_1 DECIMAL, t26_1_A DECIMAL,
    t27 DECIMAL, t27_A DECIMAL,
    t27_1 DECIMAL, t27_1_A DECIMAL,
    t28 DECIMAL, t28_A DECIMAL,
    t29 DECIMAL, t29_A DECIMAL,
    t29_1 DECIMAL, t29_1_A DECIMAL,
    t30 DECIMAL, t30_A DECIMAL,
    t30_1 DECIMAL, t30_1_A DECIMAL,
    t31 DECIMAL, t31_A DECIMAL,
    t31_1 DECIMAL, t31_1_A DECIMAL
);

CREATE TABLE Mid_BradatoScore (
    BradatoDataID TEXT PRIMARY KEY,
    s1 DECIMAL,
    s2 DECIMAL,
    s3 DECIMAL,
    s4 DECIMAL,
    s5 DECIMAL,
    s6 DECIMAL,
    s7 DECIMAL,
    s8 DECIMAL,
    s9 DECIMAL,
    s10 DECIMAL,
    s11 DECIMAL,
    s12 DECIMAL,
    s13 DECIMAL,
    s14 DECIMAL,
    s15 DECIMAL,
    s16 DECIMAL,
    s17 DECIMAL,
    s18 DECIMAL,
    s19 DECIMAL,
    s20 DECIMAL,
    s21 DECIMAL,
    s22 DECIMAL,
    s23 DECIMAL,
    s24 DECIMAL,
    s25 DECIMAL,
    s26 DECIMAL,
    s1_p DECIMAL,
    s2_p DECIMAL,
    s3_p DECIMAL,
    s4_p DECIMAL,
    s5_p DECIMAL,
    s6_p DECIMAL,
    s7_p DECIMAL,
    s8_p DECIMAL,
    s9_p DECIMAL,
    s10_p DECIMAL,
    s11_p DECIMAL,
    s12_p DECIMAL,
    s13_p DECIMAL,
    s14_p DECIMAL,
    s15_p DECIMAL,
    s16_p DECIMAL,
    s17_p DECIMAL,
    s18_p DECIMAL,
    s19_p DECIMAL,
    s20_p DECIMAL,
    s21_p DECIMAL,
    s22_p DECIMAL,
    s23_p DECIMAL,
    s24_p DECIMAL,
    s25_p DECIMAL,
    s26_p DECIMAL,
    Score DECIMAL,
    Comment TEXT
);


-- 地区代码
INSERT INTO Cod_District VALUES ('320000', '江苏省', '', 1, '');
INSERT INTO Cod_District VALUES ('320100', '南京市', '320000', 2, '');
INSERT INTO Cod_District VALUES ('320102', '玄武区', '320100', 3, '');
INSERT INTO Cod_District VALUES ('320104', '秦淮区', '320100', 3, '');
INSERT INTO Cod_District VALUES ('320200', '无锡市', '320000', 2, '');
INSERT INTO Cod_District VALUES ('320205', '锡山区', '320200', 3, '');
INSERT INTO Cod_District VALUES ('320500', '苏州市', '320000', 2, '');
INSERT INTO Cod_District VALUES ('320505', '虎丘区', '320500', 3, '');
INSERT INTO Cod_District VALUES ('330000', '浙江省', '', 1, '');
INSERT INTO Cod_District VALUES ('330100', '杭州市', '330000', 2, '');
INSERT INTO Cod_District VALUES ('330106', '西湖区', '330100', 3, '');
INSERT INTO Cod_District VALUES ('310000', '上海市', '', 1, '');
INSERT INTO Cod_District VALUES ('310100', '市辖区', '310000', 2, '');
INSERT INTO Cod_District VALUES ('310101', '黄浦区', '310100', 3, '');

-- 行业代码 (两位大类代码带权重: ExpendW 指标1, IncomeW 指标22, ProfitW 指标23)
INSERT INTO Cod_Industry VALUES ('26', '化学原料和化学制品制造业', '', 1.1, 1.0, 0.9, '');
INSERT INTO Cod_Industry VALUES ('2601', '基础化学原料制造', '26', NULL, NULL, NULL, '');
INSERT INTO Cod_Industry VALUES ('27', '医药制造业', '', 1.3, 1.2, 1.0, '');
INSERT INTO Cod_Industry VALUES ('2710', '化学药品原料药制造', '27', NULL, NULL, NULL, '');
INSERT INTO Cod_Industry VALUES ('2720', '化学药品制剂制造', '27', NULL, NULL, NULL, '');
INSERT INTO Cod_Industry VALUES ('34', '通用设备制造业', '', 1.2, 0.8, 1.0, '');
INSERT INTO Cod_Industry VALUES ('3411', '锅炉及辅助设备制造', '34', NULL, NULL, NULL, '');
INSERT INTO Cod_Industry VALUES ('39', '计算机、通信和其他电子设备制造业', '', 1.0, 1.1, 1.2, '');
INSERT INTO Cod_Industry VALUES ('3911', '计算机整机制造', '39', NULL, NULL, NULL, '');

-- 新兴产业类别
INSERT INTO Cod_NewIndustry VALUES ('01', '新一代信息技术产业', '', '');
INSERT INTO Cod_NewIndustry VALUES ('0101', '下一代信息网络产业', '01', '');
INSERT INTO Cod_NewIndustry VALUES ('0102', '电子核心产业', '01', '');
INSERT INTO Cod_NewIndustry VALUES ('02', '生物产业', '', '');
INSERT INTO Cod_NewIndustry VALUES ('0201', '生物医药产业', '02', '');
INSERT INTO Cod_NewIndustry VALUES ('03', '高端装备制造产业', '', '');
INSERT INTO Cod_NewIndustry VALUES ('0301', '智能制造装备产业', '03', '');

-- 评分指标 (lvN 为分档下限, lvN_p 为该档分值)
INSERT INTO Cod_ScoreItem VALUES ('s1', '科技活动经费支出占产品销售收入比重', 1, '%', NULL, 0, 0, 1, 1, 1.5, 2, 2, 3, 3, 4, 4, 5, 5, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s2', '研究与试验发展经费支出占科技活动经费支出比重', 1, '%', NULL, 0, 0, 10, 0.5, 20, 1, 30, 1.5, 40, 2, 50, 2.5, 60, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s3', '科技活动经费支出增长率', 1, '%', NULL, 0, 0, 5, 0.5, 10, 1, 15, 1.5, 20, 2, 25, 2.5, 30, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s4', '研发周期三年及以上项目占全部科技项目比重', 1, '%', NULL, 0, 0, 5, 0.5, 10, 1, 15, 1.5, 20, 2, 25, 2.5, 30, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s5', '对外合作项目数', 1, '个', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 5, 2, 8, 2.5, 10, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s6', '技术开发仪器设备原值', 1, '万元', NULL, 0, 0, 100, 1, 200, 2, 400, 3, 600, 4, 800, 5, 1000, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s7', '科技活动人员占职工总数比重', 1, '%', NULL, 0, 0, 3, 1, 5, 2, 8, 3, 10, 4, 12, 5, 15, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s8', '研究与试验发展人员数', 1, '人', NULL, 0, 0, 10, 1, 20, 2, 30, 3, 40, 4, 50, 5, 60, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s9', '技术中心人均培训费', 1, '万元/人', NULL, 0, 0, 0.1, 0.5, 0.2, 1, 0.3, 1.5, 0.4, 2, 0.5, 2.5, 0.6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s10', '技术中心人均收入与企业人均收入之比', 1, '', NULL, 0, 0, 1, 0.5, 1.2, 1, 1.4, 1.5, 1.6, 2, 1.8, 2.5, 2, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s11', '技术中心高级专家人数', 1, '人', NULL, 0, 0, 1, 1, 3, 2, 5, 3, 8, 4, 10, 5, 15, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s12', '技术中心博士人数', 1, '人', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 5, 2, 8, 2.5, 10, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s13', '外部专家人月数', 1, '人月', NULL, 0, 0, 6, 0.5, 12, 1, 24, 1.5, 36, 2, 48, 2.5, 60, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s14', '海外开发设计机构数', 1, '个', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 4, 2, 5, 2.5, 6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s15', '与其他组织合办开发机构数', 1, '个', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 4, 2, 5, 2.5, 6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s16', '通过国家和省认证实验室数', 1, '个', NULL, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s17', '当年完成的科技项目数', 1, '项', NULL, 0, 0, 5, 1, 10, 2, 15, 3, 20, 4, 30, 5, 40, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s18', '拥有的发明专利数', 1, '件', NULL, 0, 0, 1, 1, 3, 2, 5, 3, 10, 4, 15, 5, 20, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s19', '被受理的发明专利申请数', 1, '件', NULL, 0, 0, 1, 1, 3, 2, 5, 3, 10, 4, 15, 5, 20, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s20', '主持和参加制定的标准数', 1, '项', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 4, 2, 5, 2.5, 6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s21', '驰名商标、著名商标数', 1, '个', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 4, 2, 5, 2.5, 6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s22', '新产品销售收入占产品销售收入比重', 1, '%', NULL, 0, 0, 10, 1, 20, 2, 30, 3, 40, 4, 50, 5, 60, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s23', '新产品销售利润占产品销售利润比重', 1, '%', NULL, 0, 0, 10, 1, 20, 2, 30, 3, 40, 4, 50, 5, 60, 6, '');
INSERT INTO Cod_ScoreItem VALUES ('s24', '自有品牌产品与技术出口创汇额', 1, '万美元', NULL, 0, 0, 10, 0.5, 50, 1, 100, 1.5, 200, 2, 500, 2.5, 1000, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s25', '获国家和省科技奖励项目数', 1, '项', NULL, 0, 0, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, '');
INSERT INTO Cod_ScoreItem VALUES ('s26', '中国名牌、江苏省名牌产品数', 1, '个', NULL, 0, 0, 1, 0.5, 2, 1, 3, 1.5, 4, 2, 5, 2.5, 6, 3, '');
INSERT INTO Cod_ScoreItem VALUES ('s25_g', '获国家科技奖励项目数', 1, '项', NULL, 0, 0, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, '');
INSERT INTO Cod_ScoreItem VALUES ('s25_s', '获省科技奖励项目数', 1, '项', NULL, 0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, '');
