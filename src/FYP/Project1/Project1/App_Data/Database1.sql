CREATE TABLE Items (Id integer PRIMARY KEY AUTOINCREMENT, Category nvarchar, Price real NOT NULL, Description nvarchar, ImageUrl nvarchar);
CREATE TABLE Users (Id integer PRIMARY KEY AUTOINCREMENT, Name nvarchar, Email nvarchar, Password nvarchar);
