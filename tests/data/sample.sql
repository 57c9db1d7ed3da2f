-- 示例投标项目：标段、采购文件、目录（两级）、附件、投标字段与数据、评审项、打包记录
INSERT INTO T_XM_BDXX VALUES ('xm1', 'bd1', '一标段', '', 0, 2, 'ZB2026-001', '示例工程');
INSERT INTO T_XM_CGWJ VALUES ('cgwj1');
INSERT INTO T_XM_TBML VALUES ('ml1', '0', 1, 1, '投标函', 1, 0, 1);
INSERT INTO T_XM_TBML VALUES ('ml2', '0', 1, 2, '商务文件', 2, 0, 1);
INSERT INTO T_XM_TBML VALUES ('ml21', 'ml2', 2, 1, '资格审查资料', 3, 0, 0);
INSERT INTO T_XM_TBMLFJ (id, xmid, tbmlid, pdfid, tbwjlx, qzzt, sxh, wjmc, wjlx) VALUES ('fj1', 'xm1', 'ml1', 'pdf1', 'pdf', 0, 1, '投标函.pdf', 'pdf');
INSERT INTO T_XM_TBMLFJ (id, xmid, tbmlid, pdfid, tbwjlx, qzzt, sxh, wjmc, wjlx) VALUES ('fj2', 'xm1', 'ml2', 'pdf2', 'pdf', 0, 2, '商务文件.pdf', 'pdf');
INSERT INTO T_XM_TBZD (id, mlid, zdmc, zdsm, sjlx, sxh) VALUES ('zd1', 'ml1', 'tbbj', '投标报价', 'Q', 1);
INSERT INTO T_XM_TBSJ VALUES ('sj1', 1, 'ml1', 'tbbj', '1000000');
INSERT INTO T_XM_PSHD VALUES ('hd1', 1, '技术评审', 60, 1);
INSERT INTO T_XM_PSX VALUES ('psx1', 'hd1', 1, '施工组织设计');
INSERT INTO T_XM_PSHD VALUES ('hd2', 1, '资格审查', 0, 2);
INSERT INTO T_XM_SCX VALUES ('scx1', 'hd2', 1, '营业执照');
INSERT INTO T_XM_DBSC VALUES ('dbsc1', 0, 0);
INSERT INTO T_XM_FXBJZD VALUES ('fz1', '名称'), ('fz2', '单价');
INSERT INTO T_XM_GYSFXBJSJ VALUES ('fs3', 2, '名称', '水泥'), ('fs4', 2, '单价', '480'), ('fs1', 1, '名称', '钢筋'), ('fs2', 1, '单价', '4200');
