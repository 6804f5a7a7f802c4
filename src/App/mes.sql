-- The tables the BOMDefine screen works on. The part master is kept by another MES screen.
create table part(part_id integer primary key, part_no text unique);
create table bom(bom_id integer primary key, part_id integer, bom_type text, unique(part_id, bom_type));
create table bom_detail(bom_detail_id integer primary key, bom_id integer, item_part_id integer, item_count numeric,
    item_group text, process_name text, location text, vitual_part text default 'N', enabled integer default 1);
create table bom_match(bom_id integer, item_part_id integer, item_count numeric, item_group text, process_name text, location text);
create table sys_enum(enum_type text, enum_value text);
insert into sys_enum(enum_type, enum_value) values('sys_bom_type', '物料');
insert into sys_enum(enum_type, enum_value) values('sys_bom_type', '特征');
