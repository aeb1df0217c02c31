CREATE TABLE "ToysDetails" (
    "Toy_ID" varchar PRIMARY KEY,
    "Toy_Name" varchar,
    "Toy_Price" int NOT NULL,
    "Image_Name" varchar,
    "Item_Date" timestamp NOT NULL,
    "AddedBy" varchar
);

CREATE FUNCTION "ToyDetails_Select"() RETURNS SETOF "ToysDetails" AS $$
    SELECT * FROM "ToysDetails"
$$ LANGUAGE sql;
