-- Library rack allocation database (PostgreSQL): the tables the screens read and write, the rack
-- routine, and plain seed data for trying the screens. Loading it again starts from scratch.
set client_min_messages = warning;
drop schema if exists public cascade;
create schema public;

create table collinfo (college_code int primary key, collname varchar(100) not null);
create table library (lib_code varchar(20) primary key, lib_name varchar(100) not null,
    college_code int not null references collinfo);
create table acc_users (user_code serial primary key, username varchar(50) not null unique,
    college_code int references collinfo);
create table acc_module (pageid serial primary key, modulename varchar(50) not null, pagename varchar(100) not null);

create table rack_master (rack_id serial primary key, lib_code varchar(20) references library,
    rack_no varchar(50) not null, max_capacity int, no_of_shelves int, rack_position varchar(50),
    rack_type varchar(50), rack_category varchar(50), rack_remark varchar(200), updated_by int,
    unique (lib_code, rack_no));
create table shelf_master (shelf_id serial primary key, rack_id int not null references rack_master,
    shelf_no varchar(50) not null, max_capacity int, no_of_positions int, updated_by int,
    unique (rack_id, shelf_no));
create table position_master (position_id serial primary key, shelf_id int not null references shelf_master,
    position_no varchar(50) not null, max_capacity int, updated_by int, unique (shelf_id, position_no));

-- The row the rack routine returns, in the columns its callers read.
create type rack_detail as (LibraryRackId varchar, NoOfShelf varchar, RackPosition varchar,
    RackType varchar, RackCategory varchar, RackRemark varchar);

-- Every parameter defaults to NULL, so callers pass any subset by name ("position" is quoted,
-- being a keyword, so callers quote every name in lower case). The JSON parameters carry
-- grid rows: racks {LibCode, RackNo, MaxCapacity, NoOfShelves}, shelves {ShelfNo, MaxCapacity,
-- NoOfPositions}, positions {PositionNo, MaxCapacity}.
create function LibaryMod_RackDetailEntry_Refresh_Json(
    ConditionType varchar default null, RackId varchar default null, LibraryRack varchar default null,
    LibraryShelf varchar default null, "position" varchar default null, RackType varchar default null,
    RackCategory varchar default null, RackEntry varchar default null, RackAddUpdate varchar default null,
    RackDelete varchar default null, Remark varchar default null, UpdatedBy int default null,
    ShelfNo varchar default null, ShelfCategory varchar default null, ShelfAddEntry varchar default null,
    ShelfAddUpdate varchar default null, ShelfDelete varchar default null)
returns setof rack_detail language plpgsql as $$
declare
    r record;
begin
    if ConditionType = 'FillGrid' then
        return query select m.rack_no, m.no_of_shelves::varchar, coalesce(m.rack_position, 'Select'),
            coalesce(m.rack_type, 'Select'), coalesce(m.rack_category, 'Select'), m.rack_remark
            from rack_master m where LibraryRack is null or m.rack_no = LibraryRack order by m.rack_id;

    -- The seven-name existence checks of the rack details screen send no user.
    elsif ConditionType = 'Rackadd' and UpdatedBy is null then
        return query select m.rack_no, null::varchar, null::varchar, null::varchar, null::varchar, null::varchar
            from rack_master m where m.rack_no = LibraryRack;
    elsif ConditionType = 'RackUpdate' and UpdatedBy is null then
        return query select m.rack_no, null::varchar, null::varchar, null::varchar, null::varchar, null::varchar
            from rack_master m where m.rack_no = LibraryRack and m.no_of_shelves::varchar = LibraryShelf
            and m.rack_position = "position" and m.rack_type = RackType and m.rack_category = RackCategory;

    elsif ConditionType = 'Rackadd' then
        if LibraryShelf ~ '^[0-9]+$' then
            insert into rack_master (rack_no, no_of_shelves, rack_position, rack_type, rack_category, rack_remark, updated_by)
                values (LibraryRack, LibraryShelf::int, "position", RackType, RackCategory, Remark, UpdatedBy);
            return query select LibraryRack, LibraryShelf, "position", RackType, RackCategory, Remark;
        end if;
    elsif ConditionType = 'RackUpdate' and RackAddUpdate is null then
        if LibraryShelf ~ '^[0-9]+$' then
            return query update rack_master m set no_of_shelves = LibraryShelf::int, rack_position = "position",
                rack_type = RackType, rack_category = RackCategory, rack_remark = Remark, updated_by = UpdatedBy
                where m.rack_no = LibraryRack
                returning m.rack_no, m.no_of_shelves::varchar, m.rack_position, m.rack_type, m.rack_category, m.rack_remark;
        end if;
    elsif ConditionType = 'RackDel' and RackDelete is null then
        -- A refused delete answers the rack number; a done one a row with an empty first cell.
        if exists (select 1 from rack_master m join shelf_master s on s.rack_id = m.rack_id where m.rack_no = LibraryRack) then
            return query select LibraryRack, null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        elsif exists (select 1 from rack_master m where m.rack_no = LibraryRack) then
            delete from rack_master m where m.rack_no = LibraryRack;
            return query select ''::varchar, null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end if;

    elsif ConditionType = 'RackSaveAdd' then
        for r in select * from json_to_recordset(RackEntry::json) as x("LibCode" varchar, "RackNo" varchar, "MaxCapacity" int, "NoOfShelves" int) loop
            insert into rack_master (lib_code, rack_no, max_capacity, no_of_shelves, updated_by)
                values (r."LibCode", r."RackNo", r."MaxCapacity", r."NoOfShelves", UpdatedBy)
                on conflict (lib_code, rack_no) do nothing;
            return query select r."RackNo", r."NoOfShelves"::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end loop;
    elsif ConditionType = 'RackUpdate' then
        for r in select * from json_to_recordset(RackAddUpdate::json) as x("LibCode" varchar, "RackNo" varchar, "MaxCapacity" int, "NoOfShelves" int) loop
            return query update rack_master m set max_capacity = r."MaxCapacity", no_of_shelves = r."NoOfShelves", updated_by = UpdatedBy
                where m.lib_code = r."LibCode" and m.rack_no = r."RackNo"
                returning m.rack_no, m.no_of_shelves::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end loop;
    elsif ConditionType = 'RackDel' then
        -- Answers the racks that keep their shelves and so are not deleted.
        for r in select * from json_to_recordset(RackDelete::json) as x("LibCode" varchar, "RackNo" varchar) loop
            if exists (select 1 from rack_master m join shelf_master s on s.rack_id = m.rack_id
                    where m.lib_code = r."LibCode" and m.rack_no = r."RackNo") then
                return query select r."RackNo", null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
            else
                delete from rack_master m where m.lib_code = r."LibCode" and m.rack_no = r."RackNo";
            end if;
        end loop;

    elsif ConditionType = 'ShelfSaveAdd' then
        for r in select * from json_to_recordset(ShelfAddEntry::json) as x("ShelfNo" varchar, "MaxCapacity" int, "NoOfPositions" int) loop
            insert into shelf_master (rack_id, shelf_no, max_capacity, no_of_positions, updated_by)
                values (RackId::int, r."ShelfNo", r."MaxCapacity", r."NoOfPositions", UpdatedBy)
                on conflict (rack_id, shelf_no) do nothing;
            return query select r."ShelfNo", null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end loop;
        for r in select * from json_to_recordset(ShelfAddUpdate::json) as x("ShelfNo" varchar, "MaxCapacity" int, "NoOfPositions" int) loop
            return query update shelf_master s set max_capacity = r."MaxCapacity", no_of_positions = r."NoOfPositions", updated_by = UpdatedBy
                where s.rack_id = RackId::int and s.shelf_no = r."ShelfNo"
                returning s.shelf_no, null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end loop;
    elsif ConditionType = 'ShelfDel' then
        -- Answers the shelves that keep their positions and so are not deleted.
        for r in select * from json_to_recordset(ShelfDelete::json) as x("ShelfNo" varchar) loop
            if exists (select 1 from shelf_master s join position_master p on p.shelf_id = s.shelf_id
                    where s.rack_id = RackId::int and s.shelf_no = r."ShelfNo") then
                return query select r."ShelfNo", null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
            else
                delete from shelf_master s where s.rack_id = RackId::int and s.shelf_no = r."ShelfNo";
            end if;
        end loop;

    elsif ConditionType = 'PositionAdd' then
        for r in select * from json_to_recordset("position"::json) as x("PositionNo" varchar, "MaxCapacity" int) loop
            insert into position_master (shelf_id, position_no, max_capacity, updated_by)
                values (LibraryShelf::int, r."PositionNo", r."MaxCapacity", UpdatedBy)
                on conflict (shelf_id, position_no) do update set max_capacity = excluded.max_capacity, updated_by = excluded.updated_by;
            return query select r."PositionNo", null::varchar, null::varchar, null::varchar, null::varchar, null::varchar;
        end loop;
    elsif ConditionType = 'PositionDel' then
        delete from position_master p where p.shelf_id = LibraryShelf::int
            and p.position_no in (select x."PositionNo" from json_to_recordset("position"::json) as x("PositionNo" varchar));
    end if;
end $$;

insert into collinfo values (1, 'Arts and Science College'), (2, 'College of Engineering');
insert into library values ('L1', 'Central Library', 1), ('L2', 'Reference Library', 1), ('L3', 'Engineering Library', 2);
insert into acc_users (username, college_code) values ('1001', 1);
insert into acc_module (modulename, pagename) values ('Library', 'LibraryRackAllocation.aspx');
insert into rack_master (lib_code, rack_no, max_capacity, no_of_shelves, updated_by) values
    ('L1', 'R1', 100, 2, 1001), ('L1', 'R2', 80, 1, 1001);
insert into shelf_master (rack_id, shelf_no, max_capacity, no_of_positions, updated_by) values
    (1, 'S1', 50, 2, 1001), (1, 'S2', 30, 0, 1001), (2, 'S1', 40, 0, 1001);
insert into position_master (shelf_id, position_no, max_capacity, updated_by) values (1, 'P1', 20, 1001), (1, 'P2', 10, 1001);
-- Enough racks in the engineering library to page the rack map (100 a page).
insert into rack_master (lib_code, rack_no, max_capacity, no_of_shelves, updated_by)
    select 'L3', 'E' || n, 50, 0, 1001 from generate_series(1, 120) n;
