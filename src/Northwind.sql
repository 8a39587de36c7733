-- The NorthWind database, in PostgreSQL: loaded by .ci/run, and again at will.
DROP TABLE IF EXISTS Orders, Products, Employees, Customers, Region;

CREATE TABLE Region (
	RegionID int PRIMARY KEY,
	RegionDescription varchar(50) NOT NULL
);

CREATE TABLE Customers (
	CustomerID varchar(5) PRIMARY KEY,
	CompanyName varchar(40) NOT NULL,
	ContactName varchar(30),
	City varchar(15),
	Phone varchar(24)
);

CREATE TABLE Employees (
	EmployeeID int PRIMARY KEY,
	LastName varchar(20) NOT NULL,
	FirstName varchar(10) NOT NULL,
	Title varchar(30)
);

CREATE TABLE Products (
	ProductID int PRIMARY KEY,
	ProductName varchar(40) NOT NULL,
	UnitPrice numeric(10, 2),
	UnitsInStock smallint
);

CREATE TABLE Orders (
	OrderID int PRIMARY KEY,
	CustomerID varchar(5) REFERENCES Customers,
	EmployeeID int REFERENCES Employees,
	OrderDate date,
	ShippedDate date
);

INSERT INTO Region VALUES
	(1, 'Eastern'), (2, 'Western'), (3, 'Northern'), (4, 'Southern');

INSERT INTO Customers VALUES
	('ALFKI', 'Alfreds Futterkiste', 'Maria Anders', 'Berlin', '030-0074321'),
	('ANATR', 'Ana Trujillo Emparedados y helados', 'Ana Trujillo', 'México D.F.', '(5) 555-4729'),
	('ANTON', 'Antonio Moreno Taquería', 'Antonio Moreno', 'México D.F.', '(5) 555-3932'),
	('AROUT', 'Around the Horn', 'Thomas Hardy', 'London', '(171) 555-7788');

INSERT INTO Employees VALUES
	(1, 'Davolio', 'Nancy', 'Sales Representative'),
	(2, 'Fuller', 'Andrew', 'Vice President, Sales'),
	(3, 'Leverling', 'Janet', 'Sales Representative');

INSERT INTO Products VALUES
	(1, 'Chai', 18.00, 39),
	(2, 'Chang', 19.00, 17),
	(3, 'Aniseed Syrup', 10.00, 13);

INSERT INTO Orders VALUES
	(10248, 'ALFKI', 1, '1996-07-04', '1996-07-16'),
	(10249, 'ANATR', 2, '1996-07-05', '1996-07-10'),
	(10250, 'ANTON', 3, '1996-07-08', NULL);
