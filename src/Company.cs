/*
 * Plain data holder pairing a company's integer id with its name through simple get/set
 * properties.
 */
namespace Update_Price
{
    public class Company
    {
        int comId;
        string comName;

        public int com_id
        {
            get { return comId; }
            set { comId = value; }
        }

        public string com_name
        {
            get { return comName; }
            set { comName = value; }
        }
        public Company()
        { }
    }
}
