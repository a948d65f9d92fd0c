CREATE TABLE Customers (CustomerID TEXT PRIMARY KEY, CompanyName TEXT);
CREATE TABLE Orders (OrderID INTEGER PRIMARY KEY, CustomerID TEXT);
INSERT INTO Customers VALUES ('ALFKI', 'Alfreds Futterkiste'), ('ANATR', 'Ana Trujillo'),
('ANTON', 'Antonio Moreno'), ('AROUT', 'Around the Horn'), ('BERGS', 'Berglunds'), ('BLAUS', 'Blauer See');
INSERT INTO Orders VALUES (10308, 'ANATR'), (10643, 'ALFKI');
