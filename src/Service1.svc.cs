/*
 * Implements the toy operation: each call reads the toy table through the instance's context,
 * drops duplicate rows and copies each row into a string-only data contract.
 */
namespace drasaRa
{
    using drasaRa.Model;
    using System.Collections.Generic;
    using System.Linq;
    public class Service1 : IService1, System.IDisposable
    {
        /// <summary>
        /// One context per service instance, created in the constructor and disposed with the instance.
        /// </summary>
        sytezoToysDBEntities db;
        public Service1()
        {
            db = new sytezoToysDBEntities();
        }
     
        public List<ToysDetailDataContract.ToyItemDataContract> GetToyDetails()
        {
            List<ToysDetailDataContract.ToyItemDataContract> ToyDetailList;
            // Distinct runs in the database and compares every mapped column, so only rows that
            // match in all six columns collapse into one.
            var ToyDetailsQueryable = db.ToysDetails.Distinct();
            ToyDetailList = new List<ToysDetailDataContract.ToyItemDataContract>();
            ToyDetailsQueryable.ToList().ForEach(
                rec =>
                {
                    ToyDetailList.Add(new ToysDetailDataContract.ToyItemDataContract
                    {
                        Toy_ID = rec.Toy_ID,
                        Toy_Name = rec.Toy_Name,
                        Toy_Price = System.Convert.ToString(rec.Toy_Price),
                        Image_Name = rec.Image_Name,
                        Item_Date = System.Convert.ToString(rec.Item_Date),
                        AddedBy = rec.AddedBy
                    });
                }
                );
            // An empty table yields an empty list, never null.
            return ToyDetailList;
        }

        public void Dispose()
        {
            db.Dispose();
        }
    }
}
