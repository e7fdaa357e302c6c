-- 传染病报告模块数据库结构 (PostgreSQL 15)
-- 由 setup.sh 载入；每次载入先删除再重建全部对象（卡片等业务数据随之清空）。
-- 列名与调用方读取的列名一致；编号与种类为整数，日期为 timestamp。

DROP TABLE IF EXISTS bse_dict, bse_employee, bse_dept, bse_region, bse_patient, bse_sysparm,
    emr_diagnosis, inf_icd, inf_alias, inf_config, inf_record, inf_notinfection, inf_addition CASCADE;
DROP SEQUENCE IF EXISTS seq_dict, seq_temppatient CASCADE;

-- 字典树：传染病字典(12)、职业(135)、29、30，以及社区/国标字典。
-- dictkind_chr = 父节点 dictseqid_chr，根为 0。
-- 主键含 dictkind_chr：职业代码 12(农民) 与传染病根 12 同号（print 按 int.Parse(职业代码) 查 135 下的 dictseqid_chr）。
CREATE TABLE bse_dict (
    dictseqid_chr       integer      NOT NULL,
    dictkind_chr        integer      NOT NULL DEFAULT 0,
    dictname_vchr       varchar(100) NOT NULL,
    standardcode_vchr   varchar(20),            -- 国家传染病报告编码（上传 diagnosisCode）
    icdcode_vchr        varchar(20),            -- 参考 ICD-10
    dictcode_vchr       varchar(20),            -- 004 字典代号 (m_strCommunityDictCode)
    dictdefinecode_vchr varchar(20),
    jxcode_chr          varchar(20),
    pycode_chr          varchar(20),
    wbcode_chr          varchar(20),
    dicttype_int        integer      NOT NULL DEFAULT 0,   -- 0 中心(社区)字典, 1 国标字典
    status_int          integer      NOT NULL DEFAULT 1,
    PRIMARY KEY (dictkind_chr, dictseqid_chr)
);
CREATE INDEX ix_dict_seq ON bse_dict (dictseqid_chr);
CREATE SEQUENCE seq_dict START 1000000;       -- 004 新增字典节点的序号

CREATE TABLE bse_dept (
    deptid_chr     varchar(10) PRIMARY KEY,
    deptname_vchr  varchar(50) NOT NULL
);

CREATE TABLE bse_employee (
    empid_chr      varchar(10) PRIMARY KEY,
    lastname_vchr  varchar(50) NOT NULL,
    deptid_chr     varchar(10) REFERENCES bse_dept,
    status_int     integer NOT NULL DEFAULT 1     -- 1 在职
);

-- 行政区划：省(1) 市(2) 县(3) 镇(4)；省的 parentid 为 '0'
CREATE TABLE bse_region (
    regionid         varchar(12) PRIMARY KEY,
    regionname_vchr  varchar(50) NOT NULL,
    parentid         varchar(12) NOT NULL,
    level_int        integer NOT NULL
);
CREATE INDEX ix_region_parent ON bse_region (parentid, regionname_vchr);

-- 系统参数；hospitalid_chr '*' 适用于所有医院
CREATE TABLE bse_sysparm (
    paramcode_chr    varchar(10) NOT NULL,
    hospitalid_chr   varchar(20) NOT NULL DEFAULT '*',
    paramvalue_vchr  varchar(200) NOT NULL,
    paramname_vchr   varchar(100),
    PRIMARY KEY (paramcode_chr, hospitalid_chr)
);

-- 病人与诊断（来自 HIS，非种子数据）
CREATE TABLE bse_patient (
    patientid_chr      varchar(20) PRIMARY KEY,
    patientname_vchr   varchar(50) NOT NULL,
    sex_chr            varchar(4),            -- 男/女
    birth_dat          timestamp,
    patientcardid_chr  varchar(20),
    inpatientid_chr    varchar(20),
    idcard_vchr        varchar(20),
    linkphone_vchr     varchar(30),
    workplace_vchr     varchar(100),
    parentname_vchr    varchar(50),
    provice_vchr       varchar(50),
    city_vchr          varchar(50),
    county_vchr        varchar(50),
    town_vchr          varchar(50),
    village_vchr       varchar(50),
    road_vchr          varchar(100),
    hospitalid_chr     varchar(20) NOT NULL DEFAULT '0001'
);

CREATE TABLE emr_diagnosis (
    seqid_int          bigserial PRIMARY KEY,
    patientid_chr      varchar(20) NOT NULL REFERENCES bse_patient,
    icdcode_vchr       varchar(20) NOT NULL,
    diagnosename_vchr  varchar(100),
    diagnosedate_dat   timestamp NOT NULL DEFAULT now(),
    doctorid_chr       varchar(10),
    deptid_chr         varchar(10),
    hospitalid_chr     varchar(20) NOT NULL DEFAULT '0001'
);
CREATE INDEX ix_diag_patient ON emr_diagnosis (hospitalid_chr, patientid_chr);

-- ICD → 传染病；deseasetype_chr '0' 直报, '1' 非直报(需填卡), '2' 慢病。诊断 ICD 以此编码为前缀即匹配。
CREATE TABLE inf_icd (
    seqid_int             serial PRIMARY KEY,
    icdcode_vchr          varchar(20) NOT NULL,
    infectiondesease_int  integer NOT NULL,
    deseasetype_chr       char(1) NOT NULL DEFAULT '1'
);

CREATE TABLE inf_alias (
    infectionid     integer      NOT NULL,
    aliasname       varchar(100) NOT NULL,
    diseasetype     varchar(10)  NOT NULL,
    hospitalid_chr  varchar(20)  NOT NULL,
    PRIMARY KEY (infectionid, aliasname, diseasetype, hospitalid_chr)
);

-- 传染病附卡配置
CREATE TABLE inf_config (
    seqid_int        serial PRIMARY KEY,
    infectionid_int  integer NOT NULL,
    operaname_vchr   varchar(50)  NOT NULL,
    dllname_vchr     varchar(100) NOT NULL,
    namespace_vchr   varchar(200) NOT NULL,
    sort_int         integer NOT NULL DEFAULT 0
);

-- 传染病报告卡（主卡）；键 (patientid_chr, recorddate_dat, status_int)
CREATE TABLE inf_record (
    seqid_int                   bigserial PRIMARY KEY,
    patientid_chr               varchar(20) NOT NULL,
    recorddate_dat              timestamp(0) NOT NULL,
    status_int                  integer NOT NULL DEFAULT 0,
    hospitalid_chr              varchar(20) NOT NULL,
    infectionicd_vchr           varchar(20),
    reporttype_int              integer NOT NULL DEFAULT 1,
    reporthaschecked_int        integer NOT NULL DEFAULT 0,
    correctreportid_int         bigint  NOT NULL DEFAULT 0,
    correctdate_dat             timestamp,
    commitseqid_int             bigint,
    upload_int                  varchar(1) NOT NULL DEFAULT '0',
    reportcode_chr              varchar(30),
    patientname_vchr            varchar(50),
    patientparentname_vchr      varchar(50),
    idcard_vchr                 varchar(20),
    patientsex                  varchar(4),
    birthday_dat                timestamp,
    workplace_vchr              varchar(100),
    patientlinkphone_vchr       varchar(30),
    patientbeyond_int           integer NOT NULL DEFAULT 0,
    patientaddressprovice_vchr  varchar(50),
    patientaddresscity_vchr     varchar(50),
    patientaddresscounty_vchr   varchar(50),
    patientaddresstown_vchr     varchar(50),
    patientaddressvillage_vchr  varchar(50),
    patientaddressroad_vchr     varchar(100),
    patientcareer_int           varchar(10),
    education                   varchar(10),
    deptname_vchr               varchar(50),
    patientcardid_chr           varchar(20),
    inpatientid_chr             varchar(20),
    illtype1_int                integer NOT NULL DEFAULT 0,
    illtype2_int                integer NOT NULL DEFAULT 0,
    infectiontype_int           integer NOT NULL DEFAULT 0,
    infectioncontent_int        integer NOT NULL DEFAULT 0,
    infectionnode_int           integer NOT NULL DEFAULT 0,
    illdate_dat                 timestamp,
    examinedate_dat             timestamp,
    diedate_dat                 timestamp,
    reportdate_dat              timestamp,
    illname_vchr                varchar(100),
    backcard_vchr               varchar(200),
    repordorganize_vchr         varchar(100),
    hosptiallinkphone_vchar     varchar(30),
    reportdoctorname_vchr       varchar(50),
    remark_vchr                 varchar(500),
    linchuangyanzhongcd varchar(20), ganrantujing varchar(20), ganrantujingqt varchar(100),
    jiechufangshi varchar(20), jiechufangshiqt varchar(100), zss_zhushqirs varchar(20),
    fhyx_feihunxxw varchar(20), nn_tongxingxxw varchar(20), shengzhidaoyyt varchar(20),
    xb_shiyanshijg varchar(20), hbsag_dat varchar(20), ygzhengzhuang_dat varchar(20),
    ygzhengzhuang_wu varchar(20), ygalt varchar(20), hgcigm1jg varchar(20), ganchuanjg varchar(20),
    hbs varchar(20), qinmijiechuzz varchar(20), shouzhizhuangtai varchar(20), shouzhijigou varchar(20),
    xinguanbeizhu varchar(200), shurubinglilx varchar(20), orflabct varchar(20), nct varchar(20),
    shurulaiyuandi varchar(20), shurulaiyuandiqt varchar(100), chuyuanriqi varchar(20)
);
CREATE INDEX ix_record_key ON inf_record (hospitalid_chr, patientid_chr, recorddate_dat, status_int);
CREATE INDEX ix_record_dat ON inf_record (hospitalid_chr, recorddate_dat);
CREATE SEQUENCE seq_temppatient START 1;       -- 医生直报的临时病人号

-- 否定确诊（不再列入未上报）
CREATE TABLE inf_notinfection (
    seqid_int         bigserial PRIMARY KEY,
    patientid_chr     varchar(20) NOT NULL,
    recorddate_dat    timestamp NOT NULL,
    reportdoctor_chr  varchar(10),
    infectionid_int   integer NOT NULL,
    diagnoses_vchr    varchar(200),
    status_int        integer NOT NULL DEFAULT 1,
    hospitalid_chr    varchar(20) NOT NULL
);

-- 附卡（性病、新生儿破伤风、疑似麻疹、病毒性肝炎、乙肝调查）整张以 XML 保存
-- sheetkind_vchr: STD, LOCKJAW, MEASLES, HEPATITIS, HEPATITISRESEARCH
CREATE TABLE inf_addition (
    seqid_int        bigserial UNIQUE,
    sheetkind_vchr   varchar(20) NOT NULL,
    patientid_chr    varchar(20) NOT NULL,
    recorddate_dat   timestamp(0) NOT NULL,
    status_int       integer NOT NULL,
    hospitalid_chr   varchar(20) NOT NULL,
    content_xml      text NOT NULL,
    PRIMARY KEY (sheetkind_vchr, patientid_chr, recorddate_dat, status_int, hospitalid_chr)
);
