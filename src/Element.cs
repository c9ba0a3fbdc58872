/*
 * Plain data holder pairing an element's integer id with its name through simple get/set
 * properties.
 */
namespace Update_Price
{
    public class Element
    {
        int elmId;
        string elmName;

        public int elm_id
        {
            get { return elmId; }
            set { elmId = value; }
        }

        public string elm_name
        {
            get { return elmName; }
            set { elmName = value; }
        }
        public Element()
        { }
    }
}
