/*
 * Defines the JSON shape of one toy; every member is a string, so price and date reach clients as
 * text, not as numbers or JSON dates.
 */
namespace drasaRa
{
    using System.Runtime.Serialization;
    public class ToysDetailDataContract
    {
        [DataContract]
        public class ToyItemDataContract
        {
            [DataMember]
            public string Toy_ID { get; set; }
            [DataMember]
            public string Toy_Name { get; set; }
            [DataMember]
            public string Toy_Price { get; set; }
            [DataMember]
            public string Image_Name { get; set; }
            [DataMember]
            public string Item_Date { get; set; }
            [DataMember]
            public string AddedBy { get; set; }
        }
    }
}
