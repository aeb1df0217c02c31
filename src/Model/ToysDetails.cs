/*
 * Entity mapped to the toy table: each instance is one row, read by the service through the
 * context's ToysDetails set.
 */
namespace drasaRa.Model
{
    using System;
    
    public class ToysDetails
    {
        public string Toy_ID { get; set; }
        public string Toy_Name { get; set; }
        public int Toy_Price { get; set; }
        public string Image_Name { get; set; }
        public System.DateTime Item_Date { get; set; }
        public string AddedBy { get; set; }
    }
}
