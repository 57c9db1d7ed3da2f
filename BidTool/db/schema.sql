-- 投标项目数据库 db/data.db 的表（程序读写到的列）
CREATE TABLE T_XM_BDXX (xmid TEXT, bdid TEXT PRIMARY KEY, bidname TEXT, cajhzs TEXT, sfabps INTEGER, tbwjjmfs INTEGER, xmbh TEXT, xmmc TEXT);
CREATE TABLE T_XM_CGWJ (id TEXT PRIMARY KEY);
CREATE TABLE T_XM_TBML (id TEXT PRIMARY KEY, fbh TEXT, mljc INTEGER, mllb INTEGER, mlmc TEXT, sxh INTEGER, syglbz INTEGER, wcjd INTEGER);
CREATE TABLE T_XM_TBMLFJ (id TEXT PRIMARY KEY, xmid TEXT, gldx TEXT, pdfid TEXT, qzzt INTEGER, sxh INTEGER, tbmlid TEXT, tbwjlx TEXT, wjdx TEXT, wjlb TEXT, wjlx TEXT, wjmc TEXT, wjml TEXT, xywj TEXT);
CREATE TABLE T_XM_DBSC (id TEXT PRIMARY KEY, mllb INTEGER, zt INTEGER);
CREATE TABLE T_XM_TBWJBZHJ (id TEXT PRIMARY KEY, cjsj INTEGER, czlx INTEGER, czxt TEXT, gwip TEXT, jsjmc TEXT, jywip TEXT, mac TEXT, xtlx TEXT, ypxlh TEXT);
CREATE TABLE T_XM_TBXYSY (id TEXT PRIMARY KEY, bdid TEXT, xmid TEXT, wjlb TEXT, tbwjfj TEXT, xylb TEXT, psxid TEXT, tbwjsq TEXT, xybt TEXT, sxh INTEGER, cjsj INTEGER, page INTEGER); -- order fixed by positional INSERT
CREATE TABLE T_XM_ORG (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, aqwmf REAL, clzgj REAL, csxmfy REAL, gf REAL, jzmj REAL, kzj REAL, mllb INTEGER, mlmc TEXT, mlsbm TEXT, qdxmfy REAL, qtxmfy REAL, sj REAL, zgj REAL, zjfs INTEGER, zlje REAL, zygczgj REAL, zzj REAL);
CREATE TABLE T_XM_QT (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, orgbm INTEGER, bz TEXT, clbm TEXT, dj REAL, dw TEXT, fl REAL, fylb INTEGER, ggxh TEXT, je REAL, jsjc REAL, mc TEXT, nr TEXT, rcjid TEXT, sl REAL, xmjz REAL);
CREATE TABLE T_XM_DE (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, clf REAL, debm TEXT, declfxs REAL, dejxfxs REAL, delb INTEGER, dergfxs REAL, dj REAL, dw TEXT, fcf REAL, glf REAL, hj REAL, jxf REAL, lr REAL, mc TEXT, rgf REAL, sbf REAL, sl REAL, zcf REAL);
CREATE TABLE T_XM_CLB (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, cd TEXT, cllb INTEGER, dj REAL, dw TEXT, fxxs REAL, gcl REAL, gg TEXT, gycs TEXT, hj REAL, jgcl INTEGER, jzdj REAL, kind INTEGER, rcjbm TEXT, rcjid TEXT, rcjlb INTEGER, rcjmc TEXT, sl REAL, xhl REAL, xs REAL, zcbz INTEGER, zgjcl INTEGER);
CREATE TABLE T_XM_FXBJ (id TEXT PRIMARY KEY);
CREATE TABLE T_XM_GYSFXBJSJ (id TEXT PRIMARY KEY, hh INTEGER, zdmc TEXT, zdz TEXT);
CREATE TABLE T_XM_FXBJZD (id TEXT PRIMARY KEY, zdmc TEXT);
CREATE TABLE T_XM_PSHD (id TEXT PRIMARY KEY, hdlb INTEGER, hdmc TEXT, mf REAL, sxh INTEGER);
CREATE TABLE T_XM_SCX (id TEXT PRIMARY KEY, hdid TEXT, sxh INTEGER, scxmc TEXT);
CREATE TABLE T_XM_PSX (id TEXT PRIMARY KEY, hdid TEXT, sxh INTEGER, psxmc TEXT);
CREATE TABLE T_XM_PSTKX (id TEXT PRIMARY KEY, sxh INTEGER);
CREATE TABLE T_XM_TBSJ (id TEXT PRIMARY KEY, hh INTEGER, mlid TEXT, zdmc TEXT, zdz TEXT);
CREATE TABLE T_XM_TBZD (id TEXT PRIMARY KEY, bjbz INTEGER, btbz INTEGER, jygz TEXT, mlid TEXT, sfyt INTEGER, sjcd INTEGER, sjjd INTEGER, sjlx TEXT, sjxx TEXT, sxh INTEGER, zdmc TEXT, zdsm TEXT);
CREATE TABLE T_XM_QD (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, bzsm TEXT, clf REAL, dw TEXT, fcf REAL, fxdj REAL, gcl REAL, gcnr TEXT, glf REAL, glfl REAL, jsgz TEXT, jxf REAL, lr REAL, lrfl REAL, qdbm TEXT, qdlb INTEGER, qdmc TEXT, rgf REAL, sbf REAL, xmtz TEXT, zcf REAL, zgj REAL, zhdj REAL, zhhj REAL, zhrggr REAL);
CREATE TABLE T_XM_CS (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, orgbm INTEGER, bm TEXT, bzsm TEXT, clf REAL, dw TEXT, fl REAL, gcl REAL, glf REAL, glfl REAL, jfbz INTEGER, js REAL, jsgz TEXT, jxf REAL, lr REAL, lrfl REAL, mc TEXT, rgf REAL, xmtz TEXT, zgjhj REAL, zhdj REAL, zhhj REAL);
CREATE TABLE T_XM_DWGCHZ (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, gclqd TEXT, wjyt INTEGER, wbbm INTEGER, fwbbm INTEGER, orgbm INTEGER, bh TEXT, fl REAL, fylb INTEGER, gfsjbz INTEGER, je REAL, js REAL, jsjcbds TEXT, mc TEXT, t01 TEXT, xlh INTEGER, zgj REAL);
CREATE TABLE T_XM_GCLQD (id TEXT PRIMARY KEY, xmid TEXT, bdid TEXT, cgwjid TEXT, wjyt INTEGER, bzr TEXT, bzrq TEXT, cjsj INTEGER, jmshm TEXT, mac TEXT, rjgsmc TEXT, tbr TEXT, tbrdb TEXT, zbr TEXT);
