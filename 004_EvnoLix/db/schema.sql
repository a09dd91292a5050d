-- Tables the QUIK terminal exports into and EvnoLix reads (PostgreSQL, UTF8).
-- Most queries are "select *" read by column position, so the column order below is the one
-- the code reads. Names are unquoted: PostgreSQL folds only ASCII, so TimeQ is found as timeq.
-- Safe to load twice.

-- TableCompanies (main DSN): [1]/[2] best quotes, [4] class code, [5] price step as text, [7]/[8] price limits.
create table if not exists эмитенты (
    id int4 primary key,
    предложение float8 not null default 0,
    спрос float8 not null default 0,
    код_бумаги varchar(32) not null,
    код_класса varchar(32) not null default '',
    шаг_цены varchar(32) not null default '1',
    цена_послед float8 not null default 0,
    мин_цена float8 not null default 0,
    макс_цена float8 not null default 0
);

-- TableCompaniesI (main DSN): [7] index value; rows MICEXINDEXCF and MICEX10INDEX.
create table if not exists инд (
    id int4 primary key,
    предложение float8 not null default 0,
    спрос float8 not null default 0,
    код_бумаги varchar(32) not null,
    код_класса varchar(32) not null default '',
    шаг_цены varchar(32) not null default '0.01',
    цена_откр float8 not null default 0,
    значение float8 not null default 0
);

-- TableOrder (main DSN).
create table if not exists заявки (
    id int4 primary key,
    номер_заявки int4 not null,
    состояние varchar(16) not null,
    код_бумаги varchar(32) not null,
    код_класса varchar(32) not null default '',
    ID_транзакции int4 not null default 0,
    количество int4 not null,
    остаток int4 not null,
    объем float8 not null default 0,
    операция varchar(16) not null,
    цена float8 not null
);

-- TableStopOrder (main DSN).
create table if not exists стоп_заявки (
    id int4 primary key,
    номер_заявки int4 not null,
    состояние varchar(16) not null,
    код_бумаги varchar(32) not null,
    ID_транзакции int4 not null default 0,
    количество int4 not null,
    операция varchar(16) not null,
    цена float8 not null
);

-- TableLimit / TableLimitF: position per instrument.
create table if not exists лимиты (
    код_бумаги varchar(32) primary key,
    количество int4 not null
);
create table if not exists лимитыРТС (
    код_бумаги varchar(32) primary key,
    количество int4 not null
);

-- TableSdelki (kurzinfo DSN): all trades.
create table if not exists сделки (
    id int4 primary key,
    время timestamp not null,
    количество int4 not null,
    объем float8 not null,
    цена float8 not null,
    операция varchar(16) not null,
    код_бумаги varchar(32) not null
);

-- Order book (glass DSN): [0] price, [1] offer volume, [2] demand volume, read in ascending price
-- (offers above, demand below); the first table holding the instrument is used.
create table if not exists стакан (
    цена float8 not null,
    предложение int4 not null default 0,
    спрос int4 not null default 0,
    инструмент varchar(32) not null
);
create table if not exists стакан1 (like стакан);
create table if not exists стакан2 (like стакан);
-- Tables made by an older schema named the columns покупка, продажа: renamed in place.
do $$ declare t text; begin
    for t in select table_name from information_schema.columns where table_schema = current_schema()
            and table_name in ('стакан', 'стакан1', 'стакан2') and column_name = 'покупка' loop
        execute format('alter table %I rename покупка to предложение; alter table %I rename продажа to спрос', t, t);
    end loop;
end $$;

-- Terminal time.
create table if not exists TimeQ (
    время timestamp not null
);
