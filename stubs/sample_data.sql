-- Sample data for trying MT2102 (stand-in for the chain's production database): 3 stores, 2 大分類,
-- 4 分類, 8 部門, sales lines with receipt numbers, budgets and weather from two years ago up to today.
insert into systm values (1, 4, 0);
insert into tenpo values (1, '本店'), (2, '駅前店'), (3, '郊外店');
insert into dbnri values (1, '食品'), (2, '日用品');
insert into bunri values (11, '生鮮', 1), (12, '加工食品', 1), (21, '家庭用品', 2), (22, '化粧品', 2);
insert into bumon values
 (111, '青果', 1, 11), (112, '精肉', 1, 11), (121, '菓子', 1, 12), (122, '飲料', 1, 12),
 (211, '洗剤', 2, 21), (212, '台所用品', 2, 21), (221, '基礎化粧品', 2, 22), (222, '医薬品', 2, 22);

-- 1日・1店舗につきレシート 6 枚、1枚に 2 部門
insert into urtzm (tenpo, ymd, regno, denno, dbnri, bunri, bumon, kosu, urkei, nebik, sori)
select t.code, to_char(d, 'YYYYMMDD')::int, 1 + r % 2,
       t.code * 100000000 + (d - date '2020-01-01') * 100 + r,
       b.dbnri, b.bunri, b.code, q, q * p, (q * p) / 20, (q * p) * 3 / 10
from generate_series(current_date - 800, current_date, interval '1 day') as g(dd)
cross join lateral (select dd::date as d) dt
cross join tenpo t
cross join generate_series(1, 6) r
join bumon b on b.code = (array[111,112,121,122,211,212,221,222])[1 + (r + t.code + extract(doy from d)::int) % 8]
             or b.code = (array[111,112,121,122,211,212,221,222])[1 + (r * 3 + extract(dow from d)::int) % 8]
cross join lateral (select 1 + (r + t.code + extract(day from d)::int) % 4 as q, 100 * (1 + b.code % 7) as p) v;

insert into yosan
select t.code, b.code, to_char(d, 'YYYYMMDD')::int, 1500 * (1 + b.code % 3), 450 * (1 + b.code % 3)
from generate_series(current_date - 800, current_date, interval '1 day') as g(d), tenpo t, bumon b;

insert into eigyo
select t.code, to_char(d, 'YYYYMMDD')::int, (array['晴れ','曇り','雨','晴れ時々曇り'])[1 + (extract(doy from d)::int + t.code) % 4]
from generate_series(current_date - 800, current_date, interval '1 day') as g(d), tenpo t;
