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

-- Web shop sync (AccWebSiteSynch)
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

-- Changed prices or stock of linked goods, and the goods not linked whose id the shop holds as a product of their name
-- that no good is linked to (-1): a PUT creates no product, and no good is written over a different one
create view vwMatterToUpload as
select coalesce(w.id, m.x_) as xNewId, m.x_, m.xName as xMatterName, case when w.id is null then -1 else 1 end as xMatterStatus,
    m.xSellPrice1, m.xCustomerPrice, r.xAmountRem as xRemain,
    case when w.id is not null and w.xSellPrice1 is distinct from m.xSellPrice1 then 1 else 0 end as xSellPriceStatus,
    case when w.id is not null and w.xRemain is distinct from r.xAmountRem then 1 else 0 end as xRemStatus,
    case when w.id is not null and w.xCustomerPrice is distinct from m.xCustomerPrice then 1 else 0 end as xCustomerPriceStatus
from tMatter m join vMatterRemain r on r.xMatter_ = m.x_ left join wMatter w on w.x_ = m.x_
where w.id is not null or exists (select 1 from wMatter s where s.id = m.x_ and s.x_ is null and s.xMatterName = m.xName);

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

-- Insurance and tax branches; jobs (SalaryPro)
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

-- Settings, tax brackets and the yearly salary rules (SalaryPro)
create table tSystemRecord (xKey varchar(100) primary key, xValue text);
create table tSalaryTax (x_ serial primary key, xFromPrice numeric(18, 0) not null, xToPrice numeric(18, 0) not null, xTaxRate numeric(5, 2) not null);
create table tSalaryRulesInYear (x_ serial primary key, xYear int not null, xTitle varchar(100) not null, xPrice numeric(18, 0) not null);

-- Reports (SalaryPro): the report files a print key offers, relative to the reports folder
create table tReport (x_ serial primary key, xKey varchar(100) not null, xTitle varchar(200) not null, xPath varchar(400) not null);

-- Payroll document (SalaryPro)
-- Persons as employees; their accounts per cost centre (xCodeAd_: the account debited with the pay,
-- xCreditAd_: the account credited with the net pay); vShowPersons for the code boxes.
alter table tPerson add column if not exists xPersonelNo varchar(50),
    add column if not exists xInsuranceAble boolean not null default true,
    add column if not exists xTaxable boolean not null default true,
    add column if not exists xHasUnemployment boolean not null default true,
    add column if not exists xJob_ int references tSalaryJob;
create table tPersonAccount (x_ serial primary key, xPerson_ int not null references tPerson on delete cascade, xCenter_ int not null references tCenter,
    xCodeAd_ int, xCreditAd_ int, xIsActive boolean not null default true, unique (xPerson_, xCenter_));
create view vShowPersons as
select p.x_ as xCode_, p.xCode, p.xName, p.xFamily, trim(coalesce(p.xName, '') || ' ' || p.xFamily) as xFullName, p.xPersonelNo,
    p.xInsuranceAble, p.xTaxable, p.xHasUnemployment, p.xJob_ from tPerson p;

-- Salary items (one grid column each, named xENName; xType 0-3 money (bigint), -1 decimal, -2 text; xClass 1-2 before the sums,
-- 3 after xSumIncrement, others after xSumDecrement), their formulas, and the persons' contracts.
create table tSalaryItem (x_ serial primary key, xItemName varchar(100) not null, xENName varchar(100) not null unique, xType int not null default 0,
    xClass int not null default 2, xSort int not null default 0, xIsIncrement boolean not null default true, xInsuranceAble boolean not null default false,
    xTaxable boolean not null default false, xCalculateBySalaryPercent boolean not null default false, xEidIsOff boolean not null default false,
    xCalculateForMinBase int not null default 0, xDenominatorsType int not null default 0, xDenominator numeric(18, 4) not null default 30,
    xCoefficient numeric(18, 4) not null default 1, xFixPoint numeric(18, 2) not null default 0);
-- xBaseKind 1: days column xENName times xRate; 2: hours column xENName times xRate; 3: duty (contract price of item xBasedOn);
-- 4: surplus (contract price of item xBasedOn); 5: copy the contract price of item xBasedOn into column xENName.
create table tSalaryItemFormula (x_ serial primary key, xSalaryItem_ int not null references tSalaryItem on delete cascade, xBaseKind int not null,
    xENName varchar(100), xRate numeric(18, 4) not null default 1, xBasedOn int references tSalaryItem);
create table tSalaryContract (x_ serial primary key, xPerson_ int not null references tPerson on delete cascade, xDate varchar(10),
    xDescription varchar(500), xIsActive boolean not null default true);
create table tSalaryContractItems (x_ serial primary key, xSalaryContract_ int not null references tSalaryContract on delete cascade,
    xSalaryItem_ int not null references tSalaryItem, xPrice bigint not null default 0);

-- The accounting article a payroll document registers (plainest form).
create table tArticle (x_ serial primary key, xArticleNo int not null, xDate varchar(10), xPeriod_ int, xDescription varchar(500), xUser_ int,
    xSalaryCreditPro_ int);
create table tArticleDetails (x_ serial primary key, xArticle_ int not null references tArticle on delete cascade, xRow int not null,
    xAd_ int, xDebit bigint not null default 0, xCredit bigint not null default 0, xDescription varchar(500));

-- The payroll document: header, one detail row per person (fixed columns), and the item values of each detail row.
create table tSalaryCreditPro (x_ serial primary key, xDate varchar(10), xPeriod_ int, xArticle_ int references tArticle on delete set null,
    xBankCode_ int, xBankUC varchar(50), xDescription varchar(500), xUser_Creator_ int, xUser_Editor_ int,
    xRegistrationDate timestamp not null default now(), xModifyDate timestamp not null default now(), xBankAd_ int, xDocNo int,
    xSumPrice bigint, xIsCredit boolean not null default true, xYear int, xMonth int, xTaxAd_ int, xInsuranceAd_ int, xMasterInsuranceAd_ int,
    xCenter_ int references tCenter, xArticleNo int);
create table tSalaryCreditDetailsPro (x_ serial primary key, xSalaryCreditPro_ int not null references tSalaryCreditPro on delete cascade,
    xPersonel_ int not null references tPerson, xRow int, xCodeAd_ int, xCreditAd_ int, xPersonelNo varchar(50),
    xInsuranceAble boolean, xTaxable boolean, xHasUnemployment boolean, xActivityDays numeric(6, 2),
    xSumIncrement bigint, xSumDecrement bigint, xDutyWithInsurance bigint, xDutyWithTax bigint, xInsurancePrice bigint,
    xMasterInsurancePrice bigint, xUnemploymentPrice bigint, xMasterInsurance20PercentPrice bigint, xFinalMasterInsurancePrice bigint,
    xFinalMasterInsurance20PercentPrice bigint, xTaxPrice bigint, xTaxEidPrice bigint, xCreditPrice bigint);
create table tSalaryCreditDetailsProItems (x_ serial primary key, xSCDP_ int not null references tSalaryCreditDetailsPro on delete cascade,
    xItem_ int not null references tSalaryItem on delete cascade, xTimeValue varchar(50), xPrice bigint, xDecimalValue numeric(18, 4),
    unique (xSCDP_, xItem_));
-- The form bulk-copies the document's detail rows and item values here; SaveSalaryCreditDetailsPro and the trigger move them.
create table tSalaryCreditDetailsProTmp (x_ int, xSalaryCreditPro_ int, xPersonel_ int, xRow int, xCodeAd_ int, xCreditAd_ int,
    xPersonelNo varchar(50), xInsuranceAble boolean, xTaxable boolean, xHasUnemployment boolean, xActivityDays numeric(6, 2),
    xSumIncrement bigint, xSumDecrement bigint, xDutyWithInsurance bigint, xDutyWithTax bigint, xInsurancePrice bigint,
    xMasterInsurancePrice bigint, xUnemploymentPrice bigint, xMasterInsurance20PercentPrice bigint, xFinalMasterInsurancePrice bigint,
    xFinalMasterInsurance20PercentPrice bigint, xTaxPrice bigint, xTaxEidPrice bigint, xCreditPrice bigint);
create table tSalaryCreditDetailsProItemsTmp (x_ int, xItem_ int, xSCDP_ int, xTimeValue varchar(50), xPrice bigint, xDecimalValue numeric(18, 4));

create view vSalaryCreditDetailsPro as
select d.*, p.xCode, trim(coalesce(p.xName, '') || ' ' || p.xFamily) as xCode_Name
from tSalaryCreditDetailsPro d join tPerson p on p.x_ = d.xPersonel_;
create view vSalaryCreditDetailsProItems as
select i.x_, i.xItem_, i.xSCDP_, i.xTimeValue, i.xPrice, i.xDecimalValue, d.xSalaryCreditPro_, s.xENName, s.xType
from tSalaryCreditDetailsProItems i join tSalaryCreditDetailsPro d on d.x_ = i.xSCDP_ join tSalaryItem s on s.x_ = i.xItem_;

-- Moves the item values in tSalaryCreditDetailsProItemsTmp (those of stored detail rows) into tSalaryCreditDetailsProItems.
create function SalaryCreditDetailsProItemsTmp_Move() returns void language sql as $$
    insert into tSalaryCreditDetailsProItems (xSCDP_, xItem_, xTimeValue, xPrice, xDecimalValue)
    select distinct on (t.xSCDP_, t.xItem_) t.xSCDP_, t.xItem_, t.xTimeValue, t.xPrice, t.xDecimalValue
    from tSalaryCreditDetailsProItemsTmp t join tSalaryCreditDetailsPro d on d.x_ = t.xSCDP_ join tSalaryItem s on s.x_ = t.xItem_
    order by t.xSCDP_, t.xItem_, t.x_
    on conflict (xSCDP_, xItem_) do update set xTimeValue = excluded.xTimeValue, xPrice = excluded.xPrice, xDecimalValue = excluded.xDecimalValue;
    delete from tSalaryCreditDetailsProItemsTmp;
$$;
create function tSalaryCreditDetailsProItemsTmp_Insert() returns trigger language plpgsql as $$
begin
    perform SalaryCreditDetailsProItemsTmp_Move();
    return null;
end $$;
create trigger tSalaryCreditDetailsProItemsTmp_Insert after insert on tSalaryCreditDetailsProItemsTmp
    for each statement execute function tSalaryCreditDetailsProItemsTmp_Insert();

-- The next document number.
create function fGetDocNo() returns int language sql as $$ select coalesce(max(xDocNo), 0) + 1 from tSalaryCreditPro $$;
-- The documents of period xPeriod_ (all periods when null), or the one document x_.
create function spSalaryCreditPro_Select(xPeriod_ int default null, x_ int default null) returns setof tSalaryCreditPro language sql as $$
    select * from tSalaryCreditPro c where ($1 is null or c.xPeriod_ = $1) and ($2 is null or c.x_ = $2) order by c.xDocNo, c.x_
$$;
create function spSalaryCreditDetailsPro_Select(xSalaryCreditPro_ int) returns setof vSalaryCreditDetailsPro language sql as $$
    select * from vSalaryCreditDetailsPro v where v.xSalaryCreditPro_ = $1 order by v.xRow, v.x_
$$;
create function spSalaryCreditDetailsProItems_Select(x_ int) returns setof vSalaryCreditDetailsProItems language sql as $$
    select * from vSalaryCreditDetailsProItems v where v.xSalaryCreditPro_ = $1 order by v.xSCDP_, v.xItem_
$$;
create function spSalaryTax_Select() returns setof tSalaryTax language sql as $$ select * from tSalaryTax order by xFromPrice $$;
-- The titles of kind xKind (all of them when x_ is 0, else the one x_).
create function _SearchTitle_Select(x_ int, xKind int) returns setof tSearchTitle language sql as $$
    select * from tSearchTitle t where ($1 = 0 or t.x_ = $1) and t.xKind = $2 order by t.xIntValue, t.x_
$$;

-- Makes the stored details of document xSalaryCreditPro_ those in tSalaryCreditDetailsProTmp (matched on x_: updated,
-- inserted when new, deleted when missing), moves the item values left in tSalaryCreditDetailsProItemsTmp and sets the
-- document's xSumPrice to the sum of the net pays.
create function SaveSalaryCreditDetailsPro(xSalaryCreditPro_ int) returns void language plpgsql as $$
begin
    update tSalaryCreditDetailsPro d set xPersonel_ = t.xPersonel_, xRow = t.xRow, xCodeAd_ = t.xCodeAd_, xCreditAd_ = t.xCreditAd_,
        xPersonelNo = t.xPersonelNo, xInsuranceAble = t.xInsuranceAble, xTaxable = t.xTaxable, xHasUnemployment = t.xHasUnemployment,
        xActivityDays = t.xActivityDays, xSumIncrement = t.xSumIncrement, xSumDecrement = t.xSumDecrement,
        xDutyWithInsurance = t.xDutyWithInsurance, xDutyWithTax = t.xDutyWithTax, xInsurancePrice = t.xInsurancePrice,
        xMasterInsurancePrice = t.xMasterInsurancePrice, xUnemploymentPrice = t.xUnemploymentPrice,
        xMasterInsurance20PercentPrice = t.xMasterInsurance20PercentPrice, xFinalMasterInsurancePrice = t.xFinalMasterInsurancePrice,
        xFinalMasterInsurance20PercentPrice = t.xFinalMasterInsurance20PercentPrice, xTaxPrice = t.xTaxPrice, xTaxEidPrice = t.xTaxEidPrice,
        xCreditPrice = t.xCreditPrice
    from tSalaryCreditDetailsProTmp t where d.x_ = t.x_ and d.xSalaryCreditPro_ = $1 and t.xPersonel_ is not null;
    insert into tSalaryCreditDetailsPro (xSalaryCreditPro_, xPersonel_, xRow, xCodeAd_, xCreditAd_, xPersonelNo, xInsuranceAble, xTaxable,
        xHasUnemployment, xActivityDays, xSumIncrement, xSumDecrement, xDutyWithInsurance, xDutyWithTax, xInsurancePrice, xMasterInsurancePrice,
        xUnemploymentPrice, xMasterInsurance20PercentPrice, xFinalMasterInsurancePrice, xFinalMasterInsurance20PercentPrice, xTaxPrice,
        xTaxEidPrice, xCreditPrice)
    select $1, t.xPersonel_, t.xRow, t.xCodeAd_, t.xCreditAd_, t.xPersonelNo, t.xInsuranceAble, t.xTaxable, t.xHasUnemployment, t.xActivityDays,
        t.xSumIncrement, t.xSumDecrement, t.xDutyWithInsurance, t.xDutyWithTax, t.xInsurancePrice, t.xMasterInsurancePrice, t.xUnemploymentPrice,
        t.xMasterInsurance20PercentPrice, t.xFinalMasterInsurancePrice, t.xFinalMasterInsurance20PercentPrice, t.xTaxPrice, t.xTaxEidPrice,
        t.xCreditPrice
    from tSalaryCreditDetailsProTmp t
    where t.xPersonel_ is not null and not exists (select 1 from tSalaryCreditDetailsPro d where d.x_ = t.x_ and d.xSalaryCreditPro_ = $1)
    order by t.xRow, t.x_;
    delete from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1
        and not exists (select 1 from tSalaryCreditDetailsProTmp t where t.x_ = d.x_ and t.xPersonel_ is not null);
    delete from tSalaryCreditDetailsProTmp;
    perform SalaryCreditDetailsProItemsTmp_Move();
    update tSalaryCreditPro c set xSumPrice = (select coalesce(sum(d.xCreditPrice), 0) from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1)
    where c.x_ = $1;
end $$;

-- Registers (again) the accounting article of document x_: each person's pay (increments less decrements) debited to
-- xCodeAd_, the net pay credited to xCreditAd_ (else the bank's account), the employer's insurance debited to
-- xMasterInsuranceAd_, both insurance shares credited to xInsuranceAd_, the tax credited to xTaxAd_. With xOnlyDelete the
-- document's article is only removed. Answers one row with xMessage.
create function spSalaryCreditPro_RegArticle(x_ int, xOnlyDelete boolean default false) returns table (xMessage text, xArticle_ int, xArticleNo int)
language plpgsql as $$
declare c tSalaryCreditPro; a int; n int;
begin
    select * into c from tSalaryCreditPro s where s.x_ = $1;
    if not found then
        return query select 'سند حقوق پیدا نشد.'::text, null::int, null::int;
        return;
    end if;
    if c.xArticle_ is not null then delete from tArticle t where t.x_ = c.xArticle_; end if;
    if $2 or not exists (select 1 from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1) then
        update tSalaryCreditPro s set xArticle_ = null, xArticleNo = null where s.x_ = $1;
        return query select (case when $2 then 'سند حسابداری حذف شد.' else 'سند حقوق ردیفی ندارد؛ سند حسابداری ثبت نشد.' end)::text, null::int, null::int;
        return;
    end if;
    n := c.xArticleNo;
    if n is null then
        select coalesce(max(t.xArticleNo), 0) + 1 into n from tArticle t where t.xPeriod_ is not distinct from c.xPeriod_;
    end if;
    insert into tArticle (xArticleNo, xDate, xPeriod_, xDescription, xUser_, xSalaryCreditPro_)
    values (n, c.xDate, c.xPeriod_, 'سند حقوق شماره ' || coalesce(c.xDocNo::text, '') || ' ماه ' || coalesce(c.xMonth::text, ''),
        coalesce(c.xUser_Editor_, c.xUser_Creator_), c.x_)
    returning tArticle.x_ into a;
    insert into tArticleDetails (xArticle_, xRow, xAd_, xDebit, xCredit, xDescription)
    select a, row_number() over (order by q.k, q.r), q.ad, q.deb, q.cred, q.descr from (
        select 1 as k, d.xRow as r, d.xCodeAd_ as ad, coalesce(d.xSumIncrement, 0) - coalesce(d.xSumDecrement, 0) as deb, 0::bigint as cred,
            'حقوق ' || v.xCode_Name as descr from vSalaryCreditDetailsPro v join tSalaryCreditDetailsPro d on d.x_ = v.x_ where d.xSalaryCreditPro_ = $1
        union all
        select 2, d.xRow, coalesce(d.xCreditAd_, c.xBankAd_), 0, coalesce(d.xCreditPrice, 0), 'خالص پرداختی ' || v.xCode_Name
            from vSalaryCreditDetailsPro v join tSalaryCreditDetailsPro d on d.x_ = v.x_ where d.xSalaryCreditPro_ = $1
        union all
        select 3, 0, c.xMasterInsuranceAd_, sum(coalesce(d.xMasterInsurancePrice, 0)), 0, 'بیمه سهم کارفرما'
            from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1
        union all
        select 4, 0, c.xInsuranceAd_, 0, sum(coalesce(d.xInsurancePrice, 0) + coalesce(d.xMasterInsurancePrice, 0)), 'بیمه'
            from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1
        union all
        select 5, 0, c.xTaxAd_, 0, sum(coalesce(d.xTaxPrice, 0)), 'مالیات حقوق'
            from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1
    ) q where q.deb <> 0 or q.cred <> 0;
    update tSalaryCreditPro s set xArticle_ = a, xArticleNo = n where s.x_ = $1;
    return query select ('سند حسابداری به شماره ' || n || ' ثبت شد.')::text, a, n;
end $$;

-- The employer-insurance exemption of document x_: the first xExemptOfInsCount insured persons (by xRow) of the insurance
-- branch (xKind 1) of the document's cost centre pay no employer share (Scm_EmployeeShare2 percent, 20 if unset); the
-- unemployment share (3%) stays. Writes the detail rows' employer-share columns and answers them.
create function spSalaryExmptionOfEmployersInsu_Calc(x_ int) returns table (xSalaryCreditDetailsPro_ int, xPersonel_ int, xRow int,
    xIsExempt boolean, xMasterInsurance20PercentPrice bigint, xUnemploymentPrice bigint, xFinalMasterInsurance20PercentPrice bigint,
    xFinalMasterInsurancePrice bigint)
language sql as $$
    with b as (
        select coalesce((select br.xExemptOfInsCount from tSalaryBranch br join tSalaryCreditPro c on c.xCenter_ = br.xCenter_
                         where c.x_ = $1 and br.xKind = 1 order by br.x_ limit 1), 0) as n,
               coalesce((select r.xValue::numeric from tSystemRecord r where r.xKey = 'Scm_EmployeeShare2'), 20) as share),
    d as (
        select d.x_, coalesce(d.xInsuranceAble, false) as ins, coalesce(d.xHasUnemployment, false) as unemp, coalesce(d.xDutyWithInsurance, 0) as duty,
            row_number() over (partition by coalesce(d.xInsuranceAble, false) order by d.xRow, d.x_) as k
        from tSalaryCreditDetailsPro d where d.xSalaryCreditPro_ = $1),
    v as (
        select d.x_, d.ins and d.k <= b.n as exempt,
            case when d.ins then round(d.duty * b.share / 100)::bigint else 0 end as m20,
            case when d.ins and d.unemp then round(d.duty * 3 / 100.0)::bigint else 0 end as u
        from d, b)
    update tSalaryCreditDetailsPro t set xMasterInsurance20PercentPrice = v.m20, xUnemploymentPrice = v.u,
        xFinalMasterInsurance20PercentPrice = case when v.exempt then 0 else v.m20 end,
        xFinalMasterInsurancePrice = case when v.exempt then 0 else v.m20 end + v.u
    from v where t.x_ = v.x_
    returning t.x_, t.xPersonel_, t.xRow, v.exempt, t.xMasterInsurance20PercentPrice, t.xUnemploymentPrice,
        t.xFinalMasterInsurance20PercentPrice, t.xFinalMasterInsurancePrice
$$;

-- A copy of document x_ for user xUser_ (new number, no article, same details and item values); answers the new key and
-- number (xSalaryCreditPro_ -1 when x_ is not found).
create function spSalaryCreditPro_Duplicate(x_ int, xUser_ int) returns table (xSalaryCreditPro_ int, xDocNo int) language plpgsql as $$
declare n int; no int; d record; nd int;
begin
    if not exists (select 1 from tSalaryCreditPro c where c.x_ = $1) then
        return query select -1, null::int;
        return;
    end if;
    no := fGetDocNo();
    insert into tSalaryCreditPro (xDate, xPeriod_, xBankCode_, xBankUC, xDescription, xUser_Creator_, xUser_Editor_, xBankAd_, xDocNo, xSumPrice,
        xIsCredit, xYear, xMonth, xTaxAd_, xInsuranceAd_, xMasterInsuranceAd_, xCenter_)
    select c.xDate, c.xPeriod_, c.xBankCode_, c.xBankUC, c.xDescription, $2, $2, c.xBankAd_, no, c.xSumPrice, c.xIsCredit, c.xYear, c.xMonth,
        c.xTaxAd_, c.xInsuranceAd_, c.xMasterInsuranceAd_, c.xCenter_ from tSalaryCreditPro c where c.x_ = $1
    returning tSalaryCreditPro.x_ into n;
    for d in select * from tSalaryCreditDetailsPro s where s.xSalaryCreditPro_ = $1 order by s.xRow, s.x_ loop
        insert into tSalaryCreditDetailsPro (xSalaryCreditPro_, xPersonel_, xRow, xCodeAd_, xCreditAd_, xPersonelNo, xInsuranceAble, xTaxable,
            xHasUnemployment, xActivityDays, xSumIncrement, xSumDecrement, xDutyWithInsurance, xDutyWithTax, xInsurancePrice, xMasterInsurancePrice,
            xUnemploymentPrice, xMasterInsurance20PercentPrice, xFinalMasterInsurancePrice, xFinalMasterInsurance20PercentPrice, xTaxPrice,
            xTaxEidPrice, xCreditPrice)
        values (n, d.xPersonel_, d.xRow, d.xCodeAd_, d.xCreditAd_, d.xPersonelNo, d.xInsuranceAble, d.xTaxable, d.xHasUnemployment, d.xActivityDays,
            d.xSumIncrement, d.xSumDecrement, d.xDutyWithInsurance, d.xDutyWithTax, d.xInsurancePrice, d.xMasterInsurancePrice, d.xUnemploymentPrice,
            d.xMasterInsurance20PercentPrice, d.xFinalMasterInsurancePrice, d.xFinalMasterInsurance20PercentPrice, d.xTaxPrice, d.xTaxEidPrice,
            d.xCreditPrice)
        returning tSalaryCreditDetailsPro.x_ into nd;
        insert into tSalaryCreditDetailsProItems (xSCDP_, xItem_, xTimeValue, xPrice, xDecimalValue)
        select nd, i.xItem_, i.xTimeValue, i.xPrice, i.xDecimalValue from tSalaryCreditDetailsProItems i where i.xSCDP_ = d.x_;
    end loop;
    return query select n, no;
end $$;
-- Registers the accounting article of document x_ anew from its stored rows, under its number.
create function spSalaryCreditPro_ResetArticle(x_ int) returns table (xMessage text, xArticle_ int, xArticleNo int) language sql as $$
    select * from spSalaryCreditPro_RegArticle($1)
$$;
-- The persons with an active account in cost centre xCenter_, with their code, names and payroll flags.
create function spPersonAccount_Select(xCenter_ int) returns table (x_ int, xPerson_ int, xCenter_ int, xCodeAd_ int, xCreditAd_ int,
    xIsActive boolean, xCode varchar, xFullName text, xPersonelNo varchar, xInsuranceAble boolean, xTaxable boolean, xHasUnemployment boolean)
language sql as $$
    select a.x_, a.xPerson_, a.xCenter_, a.xCodeAd_, a.xCreditAd_, a.xIsActive, p.xCode, p.xFullName, p.xPersonelNo, p.xInsuranceAble,
        p.xTaxable, p.xHasUnemployment
    from tPersonAccount a join vShowPersons p on p.xCode_ = a.xPerson_ where a.xCenter_ = $1 and a.xIsActive order by a.x_
$$;

-- Periods (fiscal years); App.config's Period names the current one
create table tPeriod (x_ serial primary key, xYear int not null unique, xStartDate varchar(10) not null, xEndDate varchar(10) not null,
    xIsClosed boolean not null default false);

-- Insurance disk list and tax list (SalaryPro): the persons' identity data, the branches of a kind, and the lists built
-- from the saved payroll documents of a month whose cost centre is the branch's.
alter table tPerson add column if not exists xFatherName varchar(100), add column if not exists xNationalCode varchar(10),
    add column if not exists xIDNo varchar(15), add column if not exists xIDRegLocation varchar(100), add column if not exists xIDDate varchar(10),
    add column if not exists xBirthDate varchar(10), add column if not exists xSex varchar(3), add column if not exists xNationality varchar(10),
    add column if not exists xInsuranceCode varchar(10), add column if not exists xPostalCode varchar(10),
    add column if not exists xEmploymentStartDate varchar(10), add column if not exists xEmploymentEndDate varchar(10);
create function spSalaryBranch_Select(xKind int) returns setof tSalaryBranch language sql as $$
    select * from tSalaryBranch b where b.xKind = $1 order by b.x_
$$;
-- One row per stored detail of the month's documents of branch xBranch_ (year, month, period when given), with the item
-- values it pays: base salary, overtime, holiday bonus, severance, bought-back leave, the other increments (continuous), and
-- the same for the taxable items only.
create function fSalaryExportPay(xYear int, xMonth int, xBranch_ int, xPeriod_ int) returns table (xDetail_ int, xPersonel_ int,
    xMonth int, xActivityDays numeric, xBaseSalary bigint, xDutyWithInsurance bigint, xSumIncrement bigint, xSumDecrement bigint,
    xInsurancePrice bigint, xMasterInsurancePrice bigint, xUnemploymentPrice bigint, xTaxPrice bigint, xCreditPrice bigint,
    xInsuranceAble boolean, xAddPrice bigint, xEidPrice bigint, xYearsPrice bigint, xLeaveRemPrice bigint, xMostamerInc bigint,
    xTaxAddPrice bigint, xTaxEidPrice bigint, xTaxYearsPrice bigint, xTaxLeaveRemPrice bigint, xTaxMostamerInc bigint)
language sql as $$
    select d.x_, d.xPersonel_, c.xMonth, d.xActivityDays, sum(case when s.xENName = 'xBaseSalary' then i.xPrice end)::bigint,
        d.xDutyWithInsurance, d.xSumIncrement, d.xSumDecrement, d.xInsurancePrice, d.xMasterInsurancePrice, d.xUnemploymentPrice,
        d.xTaxPrice, d.xCreditPrice, d.xInsuranceAble,
        coalesce(sum(i.xPrice) filter (where s.xENName = 'xOvertimePrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xENName = 'xEidPrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xENName = 'xYearsPrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xENName = 'BuyBackLeave'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xIsIncrement and s.xENName not in ('xOvertimePrice', 'xEidPrice', 'xYearsPrice', 'BuyBackLeave')), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xTaxable and s.xENName = 'xOvertimePrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xTaxable and s.xENName = 'xEidPrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xTaxable and s.xENName = 'xYearsPrice'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xTaxable and s.xENName = 'BuyBackLeave'), 0)::bigint,
        coalesce(sum(i.xPrice) filter (where s.xTaxable and s.xIsIncrement and s.xENName not in ('xOvertimePrice', 'xEidPrice', 'xYearsPrice', 'BuyBackLeave')), 0)::bigint
    from tSalaryCreditPro c join tSalaryBranch b on b.xCenter_ = c.xCenter_ and b.x_ = $3
        join tSalaryCreditDetailsPro d on d.xSalaryCreditPro_ = c.x_
        left join tSalaryCreditDetailsProItems i on i.xSCDP_ = d.x_ left join tSalaryItem s on s.x_ = i.xItem_
    where c.xYear = $1 and c.xMonth = $2 and ($4 is null or c.xPeriod_ = $4)
    group by d.x_, c.xMonth
$$;
-- The insured employees' rows of the insurance list of month xMonth, branch xBranch_, list number xListNo (DSW_YY: the year's
-- last two digits).
create function spSalaryExportDSKWOR00(xYear int, xMonth int, xDescription varchar, xBranch_ int, xListNo varchar) returns table (DSW_ID varchar,
    DSW_YY int, DSW_MM int, DSW_LISTNO varchar, DSW_ID1 varchar, DSW_FNAME varchar, DSW_LNAME varchar, DSW_DNAME varchar, DSW_IDNO varchar,
    DSW_IDPLC varchar, DSW_IDATE varchar, DSW_BDATE varchar, DSW_SEX varchar, DSW_NAT varchar, DSW_OCP varchar, DSW_SDATE varchar,
    DSW_EDATE varchar, DSW_DD int, DSW_ROOZ bigint, DSW_MAH bigint, DSW_MAZ bigint, DSW_MASH bigint, DSW_TOTL bigint, DSW_BIME bigint,
    xDecPrice bigint, xPaidPrice bigint, DSW_PRATE int, DSW_JOB varchar, PER_NATCOD varchar)
language sql as $$
    select b.xIDNo, $1 % 100, $2, $5, p.xInsuranceCode, p.xName, p.xFamily, p.xFatherName, p.xIDNo, p.xIDRegLocation,
        replace(p.xIDDate, '/', ''), replace(p.xBirthDate, '/', ''), p.xSex, p.xNationality, j.xTitle,
        replace(p.xEmploymentStartDate, '/', ''), replace(p.xEmploymentEndDate, '/', ''), round(e.xActivityDays)::int,
        case when e.xActivityDays > 0 then round(coalesce(e.xBaseSalary, 0) / e.xActivityDays)::bigint else 0 end, coalesce(e.xBaseSalary, 0),
        coalesce(e.xDutyWithInsurance, 0) - coalesce(e.xBaseSalary, 0), coalesce(e.xDutyWithInsurance, 0), coalesce(e.xSumIncrement, 0),
        coalesce(e.xInsurancePrice, 0), coalesce(e.xSumDecrement, 0), coalesce(e.xCreditPrice, 0), 0, j.xInsCode, p.xNationalCode
    from fSalaryExportPay($1, $2, $4, null) e join tSalaryBranch b on b.x_ = $4 join tPerson p on p.x_ = e.xPersonel_
        left join tSalaryJob j on j.x_ = p.xJob_
    where e.xInsuranceAble order by p.xFamily, p.xName
$$;
-- The employer's row of that list, with list number xListNo: the branch and the sums of its employees' rows; the rate is the
-- employer's share and unemployment, 20 + 3 percent, as the payroll computes them.
create function spSalaryExportDSKKAR00(xYear int, xMonth int, xDescription varchar, xBranch_ int, xListNo varchar) returns table (DSK_ID varchar,
    DSK_NAME varchar, DSK_FARM varchar, DSK_ADRS varchar, DSK_KIND int, DSK_YY int, DSK_MM int, DSK_LISTNO varchar, DSK_DISC varchar,
    DSK_NUM int, DSK_TDD int, DSK_TROOZ bigint, DSK_TMAH bigint, DSK_TMAZ bigint, DSK_TMASH bigint, DSK_TTOTL bigint, DSK_TBIME bigint,
    DSK_TKOSO bigint, DSK_BIC bigint, DSK_RATE int, DSK_PRATE int, DSK_BIMH int, MON_PYM varchar)
language sql as $$
    select b.xIDNo, b.xTitle, null::varchar, null::varchar, 0, $1 % 100, $2, $5, $3, count(w.*)::int, coalesce(sum(w.DSW_DD), 0)::int,
        coalesce(sum(w.DSW_ROOZ), 0)::bigint, coalesce(sum(w.DSW_MAH), 0)::bigint, coalesce(sum(w.DSW_MAZ), 0)::bigint,
        coalesce(sum(w.DSW_MASH), 0)::bigint, coalesce(sum(w.DSW_TOTL), 0)::bigint, coalesce(sum(w.DSW_BIME), 0)::bigint,
        (select coalesce(sum(e.xMasterInsurancePrice), 0) from fSalaryExportPay($1, $2, $4, null) e where e.xInsuranceAble)::bigint,
        (select coalesce(sum(e.xUnemploymentPrice), 0) from fSalaryExportPay($1, $2, $4, null) e where e.xInsuranceAble)::bigint,
        23, 0, 0, b.xContractNo
    from tSalaryBranch b left join spSalaryExportDSKWOR00($1, $2, $3, $4, null) w on true
    where b.x_ = $4 group by b.x_
$$;
-- The tax list's employees (WP): the persons with an active account in the tax unit's cost centre.
create function spSalaryExportWP(xBranch_ int) returns table (xPersonel_ int, xNationality varchar, xNationalCode varchar, xName varchar,
    xFamily varchar, xFatherName varchar, xBirthDate varchar, xIDNo varchar, xIDRegLocation varchar, xMadrak_ int, xInsurance_ int,
    xInsuranceCode varchar, xTitle varchar, xTaxOffStatus int, xCountry varchar, xCountryResidence varchar, xPostalCode varchar,
    xHomeAddress varchar, xCategory_ int, xPost varchar, xEmploymentType_ int, xEmploymentStartDate varchar, xEmploymentEndDate varchar,
    xExpiredDate varchar)
language sql as $$
    select p.x_, p.xNationality, p.xNationalCode, p.xName, p.xFamily, p.xFatherName, p.xBirthDate, p.xIDNo, p.xIDRegLocation, null::int,
        case when p.xInsuranceAble then 1 end, p.xInsuranceCode, null::varchar, null::int, null::varchar, null::varchar, p.xPostalCode,
        p.xAddress, null::int, j.xTitle, null::int, p.xEmploymentStartDate, p.xEmploymentEndDate, null::varchar
    from tSalaryBranch b join tPersonAccount a on a.xCenter_ = b.xCenter_ and a.xIsActive join tPerson p on p.x_ = a.xPerson_
        left join tSalaryJob j on j.x_ = p.xJob_
    where b.x_ = $1 order by p.x_
$$;
-- The month's pay and tax per employee (WH).
create function spSalaryExportWH(xYear int, xMonth int, xBranch_ int, xPeriod_ int) returns table (xPersonel_ int, xNationalCode varchar,
    xPayedType int, xStatusLocation int, xExeptionRule int, xCurrencyType int, xExchangeRate int, xMostamerInc bigint,
    xMostamerMoavaghInc bigint, xHousingFlag int, xHousingExpense bigint, xVehicleFlag int, xVehicleExpense bigint, xNonCashMostamerInc bigint,
    xNonCashMostamerMoavaghInc bigint, xPriceOfTrouble bigint, xResearchPrice bigint, xAddPrice bigint, xTravelExpense bigint,
    xTravelPrice bigint, xEfficiencyPrice bigint, xRewardPrice bigint, xRewardOfEndYear bigint, xEidPrice bigint, xFinalReward bigint,
    xEvictionDamage bigint, xRebuyService bigint, xYearsPrice bigint, xLeaveRemPrice bigint, xOtherGheyrMostamer bigint,
    xGheyrMostamerMoavaghInc bigint, xNonCashGheyrMostamerInc bigint, xNonCashGheyrMostamerMoavaghInc bigint, xInsurancePrice bigint,
    xOtherInsurancePrice bigint, xTotalInc bigint)
language sql as $$
    select e.xPersonel_, p.xNationalCode, null::int, null::int, null::int, null::int, null::int, e.xMostamerInc, 0::bigint, null::int,
        0::bigint, null::int, 0::bigint, 0::bigint, 0::bigint, 0::bigint, 0::bigint, e.xAddPrice, 0::bigint, 0::bigint, 0::bigint, 0::bigint,
        0::bigint, e.xEidPrice, 0::bigint, 0::bigint, 0::bigint, e.xYearsPrice, e.xLeaveRemPrice, 0::bigint, 0::bigint, 0::bigint, 0::bigint,
        coalesce(e.xInsurancePrice, 0), 0::bigint, coalesce(e.xSumIncrement, 0)
    from fSalaryExportPay($1, $2, $3, $4) e join tPerson p on p.x_ = e.xPersonel_ order by e.xPersonel_
$$;
-- The tax list of the month: per employee the month's taxable pay (continuous, non-continuous: overtime and severance, holiday
-- bonus, leave) and its sum, the same for all pay, each with its sum from the year's first month, and the month's and year's tax.
create function spSalaryExportTax(xYear int, xMonth int, xBranch_ int, xPeriod_ int) returns table (x_ int, xPersonelNo varchar,
    xPersonelName text, xMostamerInc bigint, xGhMostamerInc bigint, xEidPrice bigint, xLeaveRemPrice bigint, xIncInMonth bigint,
    xYearInc bigint, xAllMostamerInc bigint, xAllGhMostamerInc bigint, xAllEidPrice bigint, xAllLeaveRemPrice bigint,
    xAllIncInMonth bigint, xAllYearInc bigint, xYearTax bigint, xTaxPrice bigint)
language sql as $$
    with y as (select e.*, e.xTaxMostamerInc + e.xTaxAddPrice + e.xTaxYearsPrice + e.xTaxEidPrice + e.xTaxLeaveRemPrice as xTaxInc,
            e.xMostamerInc + e.xAddPrice + e.xYearsPrice + e.xEidPrice + e.xLeaveRemPrice as xAllInc
        from generate_series(1, $2) m, fSalaryExportPay($1, m, $3, $4) e),
    t as (select y.xPersonel_, sum(y.xTaxInc) filter (where y.xMonth = $2) as xTaxInc, sum(y.xTaxInc) as xYearInc,
            sum(y.xAllInc) filter (where y.xMonth = $2) as xAllInc, sum(y.xAllInc) as xAllYearInc,
            sum(y.xTaxMostamerInc) filter (where y.xMonth = $2) as m, sum(y.xTaxAddPrice + y.xTaxYearsPrice) filter (where y.xMonth = $2) as g,
            sum(y.xTaxEidPrice) filter (where y.xMonth = $2) as eid, sum(y.xTaxLeaveRemPrice) filter (where y.xMonth = $2) as leave,
            sum(y.xMostamerInc) filter (where y.xMonth = $2) as am, sum(y.xAddPrice + y.xYearsPrice) filter (where y.xMonth = $2) as ag,
            sum(y.xEidPrice) filter (where y.xMonth = $2) as aeid, sum(y.xLeaveRemPrice) filter (where y.xMonth = $2) as aleave,
            sum(y.xTaxPrice) filter (where y.xMonth = $2) as tax, sum(coalesce(y.xTaxPrice, 0)) as yeartax
        from y group by y.xPersonel_)
    select p.x_, p.xPersonelNo, trim(coalesce(p.xName, '') || ' ' || p.xFamily), t.m::bigint, t.g::bigint, t.eid::bigint, t.leave::bigint,
        t.xTaxInc::bigint, t.xYearInc::bigint, t.am::bigint, t.ag::bigint, t.aeid::bigint, t.aleave::bigint, t.xAllInc::bigint,
        t.xAllYearInc::bigint, t.yeartax::bigint, t.tax::bigint
    from t join tPerson p on p.x_ = t.xPersonel_ where t.xTaxInc is not null or t.xAllInc is not null order by p.xPersonelNo, p.x_
$$;
