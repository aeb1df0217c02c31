/*
 * Checks that rows written straight into the ToysDetails table come back both over HTTP, from the
 * service that Program.Start hosts, and through ToyDetails_Select on the entity context. Seed
 * empties the table and then inserts the given rows, so each test sets the table's contents itself
 * before it reads.
 */
namespace drasaRa.Tests
{
    using System;
    using System.Linq;
    using System.Net;
    using drasaRa.Model;
    using Xunit;

    public class ToyTests
    {
        static void Seed(params object[][] rows)
        {
            using (var db = new sytezoToysDBEntities())
            {
                // Clearing first means a test sees only the rows it seeds, and Seed() with no rows
                // leaves the table empty.
                db.Database.ExecuteSqlCommand("DELETE FROM \"ToysDetails\"");
                foreach (var row in rows)
                {
                    // Each array binds by position to @p0 through @p5, so its six values must
                    // follow the table's column order.
                    db.Database.ExecuteSqlCommand("INSERT INTO \"ToysDetails\" VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", row);
                }
            }
        }

        [Fact]
        public void GetToyDetailsServesEveryRowOverHttp()
        {
            const string address = "http://localhost:8091/Service1.svc";
            using (Program.Start(address))
            using (var client = new WebClient())
            {
                Seed();
                // An empty table yields an empty JSON array.
                Assert.Equal("[]", client.DownloadString(address + "/GetToyDetails/"));
                Seed(new object[] { "T1", "Bear", 25, "bear.png", new DateTime(2026, 1, 2), "ann" },
                     new object[] { "T2", "Car", 7, "car.png", new DateTime(2026, 2, 3), "bob" });
                var json = client.DownloadString(address + "/GetToyDetails/");
                // The price 25 is expected in quotes, as the string "25".
                Assert.Contains("\"Toy_ID\":\"T1\",\"Toy_Name\":\"Bear\",\"Toy_Price\":\"25\"", json);
                Assert.Contains("\"Toy_ID\":\"T2\",\"Toy_Name\":\"Car\",\"Toy_Price\":\"7\"", json);
            }
        }

        [Fact]
        public void ToyDetailsSelectMapsEachColumn()
        {
            var date = new DateTime(2026, 3, 4, 5, 6, 7);
            Seed(new object[] { "T3", "Kite", 12, "kite.png", date, "cy" });
            // Single throws unless exactly one row comes back, which the clearing in Seed makes
            // possible.
            var row = new sytezoToysDBEntities().ToyDetails_Select().Single();
            Assert.Equal("T3", row.Toy_ID);
            Assert.Equal("Kite", row.Toy_Name);
            Assert.Equal(12, row.Toy_Price);
            Assert.Equal("kite.png", row.Image_Name);
            Assert.Equal(date, row.Item_Date);
            Assert.Equal("cy", row.AddedBy);
        }
    }
}
