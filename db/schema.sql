-- The program's database in PostgreSQL's dialect, for the SQL Server stand-in (stubs/SqlServer).
-- Stored procedures stand here as functions of the same name; the stand-in calls them.
create schema if not exists dbo;
set search_path = dbo, public;

-- The program's own goods, persons, cost centres, lookups and sales orders
create table tSearchTitle (x_ serial primary key, xKind int not null, xTitle varchar(100) not null, xIntValue int not null);
create table tCenter (x_ serial primary key, xCenter_Name varchar(100) not null);
create table tMatter (x_ serial primary key, xName varchar(200) not null, xSellPrice1 bigint not null default 0,
    xCustomerPrice bigint not null default 0, xRemain numeric(18, 3) not null default 0, xUser_Creator_ int);
create view vMatterRemain as select x_ as xMatter_, xRemain as xAmountRem from tMatter;
create table tPerson (x_ serial primary key, xCode varchar(50) not null, xName varchar(100), xFamily varchar(100) not null,
    xMobile varchar(50), xAddress varchar(400));
create table tOrder (x_ serial primary key, xPerson_ int not null references tPerson, xUser_ int not null, xDepot_ int not null,
    xDate varchar(10), xAmount bigint not null default 0, xWebFactor int);
create table tOrderDetails (x_ serial primary key, xOrder_ int not null references tOrder on delete cascade, xMatter_ int not null references tMatter,
    xAmount numeric(18, 3) not null, xPrice bigint not null);

-- Web shop sync (001_AccWebSiteSynch)
create table wWebSettings (xEnableAutoRegMatterFromWeb varchar(1), xEnableAutoRegCustomerFromWeb varchar(1),
    xWebPanelUser_ varchar(20), xWebPanelDepot_ varchar(20));
create table wMatter (id int primary key, x_ int references tMatter, xMatterName varchar(200), xSellPrice1 bigint,
    xCustomerPrice bigint, xRemain numeric(18, 3), xDate timestamp);
create table wCustomer (id int primary key, xName varchar(100), xFamily varchar(200), xMobile varchar(50), xPlack varchar(400),
    xBuilding varchar(100), xFloor varchar(50), xDoor varchar(50), xAddress varchar(400), xPerson_ int references tPerson);
create table wFactor (id int primary key, x_ int, xDate varchar(10), xDateTime timestamp, xCustomer int, xName varchar(200),
    xTel varchar(50), xAddress varchar(400), xAmount bigint, xStatus varchar(50), xGateway varchar(100), xLastStatus varchar(50),
    xOrder_ int references tOrder);
create table wFactorDetails (id int primary key, xFactor int not null references wFactor, xMatter int, xMatterName varchar(200),
    xPrice bigint, xAmount numeric(18, 3), xType varchar(50), x_ int, xDescription varchar(400), xOrderDetails_ int);
-- The Evravik service's products and orders as read (Util.CreateTABLE makes the same columns)
create table wp_Product (ID int, post_title text, meta_value text);
create table wp_Order (id int, date timestamp, amount bigint, status text, gateway text, user_data text, notes text, cart_items text);

-- Goods of the program not yet on the web (-1) and changed prices or stock of linked ones
create view vwMatterToUpload as
select coalesce(w.id, m.x_) as xNewId, m.x_, m.xName as xMatterName, case when w.id is null then -1 else 1 end as xMatterStatus,
    m.xSellPrice1, m.xCustomerPrice, r.xAmountRem as xRemain,
    case when w.id is not null and w.xSellPrice1 is distinct from m.xSellPrice1 then 1 else 0 end as xSellPriceStatus,
    case when w.id is not null and w.xRemain is distinct from r.xAmountRem then 1 else 0 end as xRemStatus
from tMatter m join vMatterRemain r on r.xMatter_ = m.x_ left join wMatter w on w.x_ = m.x_;

-- The service's products with their goods here (0: not in wMatter yet, 1: linked), then the goods not yet on the web (-1);
-- the last customer price is the service's, a tenth of the program's
create view vwp_Product as
select p.ID, w.x_, coalesce(m.xName, p.post_title) as xMatterName, case when w.id is null then 0 else 1 end as xMatterStatus,
    coalesce(m.xSellPrice1, w.xSellPrice1, 0)::numeric as xSellPrice1, coalesce(w.xSellPrice1, 0) as xLastSellPrice,
    coalesce(r.xAmountRem, w.xRemain, 0) as xRemain, coalesce(w.xRemain, 0) as xLastInventory,
    coalesce(m.xCustomerPrice, w.xCustomerPrice, 0) as xCustomerPrice, (w.xCustomerPrice / 10)::varchar as xLastCustomerPrice, p.meta_value
from wp_Product p left join wMatter w on w.id = p.ID left join tMatter m on m.x_ = w.x_ left join vMatterRemain r on r.xMatter_ = m.x_
union all
select null, m.x_, m.xName, -1, m.xSellPrice1, m.xSellPrice1, r.xAmountRem, r.xAmountRem, m.xCustomerPrice, m.xCustomerPrice::varchar, ''
from tMatter m join vMatterRemain r on r.xMatter_ = m.x_ where not exists (select 1 from wMatter w where w.x_ = m.x_);

-- Orders whose status was changed here since the service sent them
create view vwpOrderStatusMustChange as
select id, xLastStatus from wFactor where xLastStatus is not null and xLastStatus is distinct from xStatus;

create function Wp_Product_Delete() returns void language sql as $$ delete from wp_Product $$;

create function wMatter_Insert(id int, x_ int, xMatterName varchar, xSellPrice1 bigint, xCustomerPrice bigint, xRemain numeric, xDate timestamp)
returns void language sql as $$
insert into wMatter as w (id, x_, xMatterName, xSellPrice1, xCustomerPrice, xRemain, xDate)
values ($1, $2, $3, $4, $5, $6, $7)
on conflict (id) do update set x_ = coalesce(excluded.x_, w.x_), xMatterName = excluded.xMatterName, xSellPrice1 = excluded.xSellPrice1,
    xCustomerPrice = excluded.xCustomerPrice, xRemain = excluded.xRemain, xDate = excluded.xDate
$$;

-- Registers the web goods that have no good here: one of the same name is linked, else a new good is made
create function wMatterSynchTMatter(xUser_ int) returns void language plpgsql as $$
declare w record; m int;
begin
    for w in select * from wMatter where x_ is null order by id loop
        select t.x_ into m from tMatter t where t.xName = w.xMatterName and not exists (select 1 from wMatter o where o.x_ = t.x_) order by t.x_ limit 1;
        if m is null then
            insert into tMatter (xName, xSellPrice1, xCustomerPrice, xRemain, xUser_Creator_)
            values (w.xMatterName, coalesce(w.xSellPrice1, 0), coalesce(w.xCustomerPrice, 0), coalesce(w.xRemain, 0), $1) returning tMatter.x_ into m;
        end if;
        update wMatter set x_ = m where id = w.id;
    end loop;
end $$;

create function wCustomer_Insert(id int, xName varchar, xFamily varchar, xMobile varchar, xPlack varchar, xBuilding varchar,
    xFloor varchar, xDoor varchar, xAddress varchar) returns void language sql as $$
insert into wCustomer as c (id, xName, xFamily, xMobile, xPlack, xBuilding, xFloor, xDoor, xAddress)
values ($1, $2, $3, $4, $5, $6, $7, $8, $9)
on conflict (id) do update set xName = excluded.xName, xFamily = excluded.xFamily, xMobile = excluded.xMobile, xPlack = excluded.xPlack,
    xBuilding = excluded.xBuilding, xFloor = excluded.xFloor, xDoor = excluded.xDoor, xAddress = excluded.xAddress
$$;

-- Registers the web customers that have no person here; the person's code is the web id
create function wSynchCustomer() returns void language plpgsql as $$
declare c record; p int;
begin
    for c in select * from wCustomer where xPerson_ is null order by id loop
        insert into tPerson (xCode, xName, xFamily, xMobile, xAddress)
        values ('W' || c.id, c.xName, coalesce(c.xFamily, ''), c.xMobile, concat_ws(' ', nullif(c.xAddress, ''), nullif(c.xPlack, '')))
        returning x_ into p;
        update wCustomer set xPerson_ = p where id = c.id;
    end loop;
end $$;

create function wFactor_Insert(id int, x_ int, xDate varchar, xDateTime timestamp, xCustomer int, xName varchar, xTel varchar,
    xAddress varchar, xAmount bigint, xStatus varchar, xGateway varchar) returns void language sql as $$
insert into wFactor as f (id, x_, xDate, xDateTime, xCustomer, xName, xTel, xAddress, xAmount, xStatus, xGateway)
values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11)
on conflict (id) do update set xStatus = excluded.xStatus
$$;

create function wFactorDetails_Insert(id int, xFactor int, xMatter int, xMatterName varchar, xPrice bigint, xAmount numeric,
    xType varchar, x_ int, xDescription varchar, xOrderDetails_ int) returns void language sql as $$
insert into wFactorDetails (id, xFactor, xMatter, xMatterName, xPrice, xAmount, xType, x_, xDescription, xOrderDetails_)
values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10)
on conflict do nothing
$$;

-- Turns the web orders (all with xFactor -2, else that one) whose customer and goods are registered into sales orders
create function InsertFactorAsOrder(xFactor int, xUser_ int, xDepot_ int) returns void language plpgsql as $$
declare f record; o int;
begin
    for f in select w.*, c.xPerson_ from wFactor w join wCustomer c on c.id = w.xCustomer
        where w.xOrder_ is null and c.xPerson_ is not null and ($1 = -2 or w.id = $1)
        and not exists (select 1 from wFactorDetails d left join wMatter m on m.id = d.xMatter where d.xFactor = w.id and m.x_ is null)
        order by w.id loop
        insert into tOrder (xPerson_, xUser_, xDepot_, xDate, xAmount, xWebFactor) values (f.xPerson_, $2, $3, f.xDate, coalesce(f.xAmount, 0), f.id)
        returning x_ into o;
        insert into tOrderDetails (xOrder_, xMatter_, xAmount, xPrice)
        select o, m.x_, coalesce(d.xAmount, 0), coalesce(d.xPrice, 0) from wFactorDetails d join wMatter m on m.id = d.xMatter where d.xFactor = f.id order by d.id;
        update wFactor set xOrder_ = o where id = f.id;
    end loop;
end $$;

-- Insurance and tax branches; jobs (002_SalaryPro)
create table tSalaryBranch (x_ serial primary key, xTitle varchar(100) not null, xKind int not null, xIDNo varchar(100),
    xContractNo varchar(100), xExemptOfInsCount int, xCenter_ int not null references tCenter);
create table tSalaryJob (x_ serial primary key, xTitle varchar(100) not null, xClass int not null, xInsCode varchar(100));

create view vSalaryJob as
select j.x_, j.xTitle, j.xClass, t.xTitle as xClassName, j.xInsCode from tSalaryJob j left join tSearchTitle t on t.xKind = 57 and t.xIntValue = j.xClass;
create function spSalaryJob_Select() returns setof vSalaryJob language sql as $$ select * from vSalaryJob order by x_ $$;
create function spSalaryJob_Insert(xTitle varchar, xClass int, xInsCode varchar) returns setof vSalaryJob language plpgsql as $$
declare n int;
begin
    insert into tSalaryJob (xTitle, xClass, xInsCode) values ($1, $2, $3) returning tSalaryJob.x_ into n;
    return query select * from vSalaryJob v where v.x_ = n;
end $$;
create function spSalaryJob_Update(x_ int, xTitle varchar, xClass int, xInsCode varchar) returns setof vSalaryJob language plpgsql as $$
begin
    update tSalaryJob set xTitle = $2, xClass = $3, xInsCode = $4 where tSalaryJob.x_ = $1;
    return query select * from vSalaryJob v where v.x_ = $1;
end $$;
create function spSalaryJob_Delete(x_ int) returns void language sql as $$ delete from tSalaryJob where tSalaryJob.x_ = $1 $$;

-- Settings, tax brackets and the yearly salary rules (002_SalaryPro)
create table tSystemRecord (xKey varchar(100) primary key, xValue text);
create table tSalaryTax (x_ serial primary key, xFromPrice numeric(18, 0) not null, xToPrice numeric(18, 0) not null, xTaxRate numeric(5, 2) not null);
create table tSalaryRulesInYear (x_ serial primary key, xYear int not null, xTitle varchar(100) not null, xPrice numeric(18, 0) not null);
