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
