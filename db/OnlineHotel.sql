-- The site's database OnlineHotel on MariaDB: what the owner pages read. Loading it again does no harm.
CREATE DATABASE IF NOT EXISTS OnlineHotel;
USE OnlineHotel;

CREATE TABLE IF NOT EXISTS Hotel (
    HotelID INT AUTO_INCREMENT PRIMARY KEY,
    UserName VARCHAR(50) NOT NULL,
    HotelName VARCHAR(100) NOT NULL,
    ImageURL2 VARCHAR(200),
    Active TINYINT NOT NULL DEFAULT 1
);

-- The hotels of an owner
CREATE OR REPLACE PROCEDURE Hot_GetHotelList(pUserName VARCHAR(50))
    SELECT HotelID, HotelName, ImageURL2, Active FROM Hotel WHERE UserName = pUserName ORDER BY HotelID;

-- The hotel of a user
CREATE OR REPLACE PROCEDURE Hot_GetHotelIDForUser(pUserName VARCHAR(50))
    SELECT HotelID FROM Hotel WHERE UserName = pUserName ORDER BY HotelID LIMIT 1;
