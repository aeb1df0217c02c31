/*
 * Row shape returned by the ToyDetails_Select database function, holding the same six toy columns
 * as the table entity.
 */
namespace drasaRa.Model
{
    using System;

    public class ToyDetails_Select_Result
    {
        public string Toy_ID { get; set; }
        public string Toy_Name { get; set; }
        public int Toy_Price { get; set; }
        public string Image_Name { get; set; }
        public System.DateTime Item_Date { get; set; }
        public string AddedBy { get; set; }
    }
}
