-- MT2102 部門売上詳細表: the tables it reads (PostgreSQL, in place of the Oracle server)
drop table if exists msg, systm, tenpo, dbnri, bunri, bumon, eigyo, urtzm, yosan cascade;
drop sequence if exists print_seq;

create table msg   (msgno int primary key, msg1 text not null);
create table systm (kaisya int primary key, hajime int not null, sime int not null);   -- 期首月・締日
create table tenpo (code int primary key, name text not null);
create table dbnri (code int primary key, name text not null);
create table bunri (code int primary key, name text not null, dbnri int not null);
create table bumon (code int primary key, name text not null, dbnri int not null, bunri int not null);
create table eigyo (tenpo int, ymd int, tenki1 text, primary key (tenpo, ymd));          -- 天気
-- 売上明細（denno はレシート番号）
create table urtzm (
  tenpo int not null, ymd int not null, regno int not null, denno bigint not null,
  dbnri int not null, bunri int not null, bumon int not null,
  siire int default 0, maker bigint default 0, class int default 0, syohn bigint default 0,
  tanto int default 0, tokui bigint default 0, report int default 0, itaku int default 0,
  kosu numeric not null, urkei numeric not null, nebik numeric not null, sori numeric not null);
create index urtzm_idx_1 on urtzm (ymd, tenpo, bumon);
create table yosan (tenpo int, bumon int, ymd int, urkei numeric not null, sori numeric not null, primary key (tenpo, bumon, ymd));
create sequence print_seq minvalue 1 maxvalue 999 cycle;

insert into msg values
 (15, '該当するデータがありません。'),
 (17, '入力内容に誤りがあります。確認してください。'),
 (20, 'ファイルの書込みに失敗しました。'),
 (21, 'キャンセルしました。'),
 (22, '定義以外のフォルダが選択されました。ＣＳＶ書出しフォルダを選択してください。'),
 (23, '定義以外のフォルダが選択されました。ＰＤＦ書出しフォルダを選択してください。'),
 (24, '印刷中です。しばらくお待ちください。'),
 (25, '印刷が終了しました。'),
 (26, 'ＣＳＶ書出し中です。しばらくお待ちください。'),
 (27, 'ＣＳＶ書出しが終了しました。'),
 (28, 'ＰＤＦ作成中です。しばらくお待ちください。'),
 (29, 'ＰＤＦを書出し中です。'),
 (37, '集計中です。しばらくお待ちください。'),
 (90, '画面定義ファイルが読込めません。');
