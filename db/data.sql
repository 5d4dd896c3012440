-- The fixed rows the jobs need.
set search_path = dbo, public;
insert into wWebSettings values ('0', '0', '', '');
insert into tCenter (xCenter_Name) values ('مرکز هزینه اصلی');
-- 17: months; 56: branch kinds; 57: job categories
insert into tSearchTitle (xKind, xTitle, xIntValue) values
(17, 'فروردین', 1), (17, 'اردیبهشت', 2), (17, 'خرداد', 3), (17, 'تیر', 4), (17, 'مرداد', 5), (17, 'شهریور', 6),
(17, 'مهر', 7), (17, 'آبان', 8), (17, 'آذر', 9), (17, 'دی', 10), (17, 'بهمن', 11), (17, 'اسفند', 12),
(56, 'بیمه', 1), (56, 'مالیات', 2),
(57, 'مدیریتی', 1), (57, 'اداری', 2), (57, 'فنی', 3), (57, 'خدماتی', 4);
-- the employee's and the employer's insurance shares in percent
insert into tSystemRecord (xKey, xValue) values ('Scm_EmployeeShare1', '7'), ('Scm_EmployeeShare2', '20');
-- the reports of each print key
insert into tReport (xKey, xTitle, xPath) values ('SalaryProFish', 'فیش حقوق', 'Salary\SalaryProFish.frx'),
('SalaryCreditPro', 'لیست حقوق', 'Salary\SalaryCreditPro.frx'),
('SalaryInsuranceListDisk', 'لیست بیمه', 'Salary\SalaryInsuranceListDisk.frx'), ('SalaryTax', 'لیست مالیات', 'Salary\SalaryTax.frx');

-- Payroll document (SalaryPro): the salary items a plain payroll starts with (contract-based base salary: contract
-- price times xActivityDays / 30; the other items are typed in).
insert into tSalaryItem (xItemName, xENName, xType, xClass, xSort, xIsIncrement, xInsuranceAble, xTaxable, xCalculateBySalaryPercent,
    xCalculateForMinBase, xDenominatorsType, xDenominator) values
('حقوق پایه', 'xBaseSalary', 0, 2, 1, true, true, true, true, 1, 1, 30),
('حق مسکن', 'xHousingPrice', 0, 2, 2, true, true, true, false, 0, 0, 30),
('بن خواربار', 'xFoodPrice', 0, 2, 3, true, true, true, false, 0, 0, 30),
('اضافه کار', 'xOvertimePrice', 0, 2, 4, true, true, true, false, 0, 0, 30),
('عیدی', 'xEidPrice', 0, 2, 5, true, false, true, false, 0, 0, 30),
('سنوات', 'xYearsPrice', 0, 2, 6, true, false, false, false, 0, 0, 30),
('قسط وام', 'xLoanPrice', 0, 3, 7, false, false, false, false, 0, 0, 30),
('مساعده', 'xAdvancePrice', 0, 3, 8, false, false, false, false, 0, 0, 30);
insert into tSalaryItemFormula (xSalaryItem_, xBaseKind, xENName, xRate, xBasedOn)
select s.x_, 1, 'xActivityDays', 1, null from tSalaryItem s where s.xENName = 'xBaseSalary'
union all select s.x_, 3, null, 1, s.x_ from tSalaryItem s where s.xENName = 'xBaseSalary';
insert into tPeriod (xYear, xStartDate, xEndDate) values (1405, '1405/01/01', '1405/12/29');
