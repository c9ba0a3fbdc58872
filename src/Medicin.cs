/*
 * Holds a flat record of twenty-one values, eight of them int and thirteen string, that callers
 * fill and read one by one. Each private field is exposed through a public property whose getter
 * returns the field and whose setter stores the value unchanged. No constructor is declared, so
 * the implicit parameterless one leaves every int at 0 and every string null until assigned. No
 * range, null or cross-field rule is enforced, and properties can be set in any order.
 */
namespace Update_Price
{
    /// <summary>
    /// Mutable and not synchronized, so an instance shared between threads needs outside locking if
    /// it is written while being read.
    /// </summary>
    public class Medicin
    {
        /// <summary>
        /// Backing fields keep their default values (0 or null) until the matching property setter
        /// runs, so a reader cannot tell an unset field from one set to 0.
        /// </summary>
        private int _med_id;
        private string _med_code;
        private string _com_name;
        private string _med_name;
        private string _med_english;
        private string _med_type;
        private string _med_element;
        /// <summary>
        /// Both prices are whole numbers, so an amount with a fractional part must be rounded or
        /// scaled by the caller before assignment.
        /// </summary>
        private int _med_Sell_price;
        private int _med_buy_price;
        /// <summary>
        /// com_id and com_name are stored separately, and setting one never updates the other, so a
        /// caller changing one must change both to keep them matching.
        /// </summary>
        private int _com_id;
        private string _med_use;
        private string _med_effect;
        private string _med_unit;
        /// <summary>
        /// med_unit2, med_unit2_num and med_unit2_price are three unrelated slots here; no code
        /// derives one from another.
        /// </summary>
        private string _med_unit2;
        private int _med_unit2_num;
        private int _med_unit2_price;
        private string _med_store;
        private int _med_min;
        private int _med_expair;
        private int _med_cur;
        private int _med_time;

        /// <summary>
        /// Starts at 0 on a new instance, so 0 may mean either an unset id or a real id of 0.
        /// </summary>
        public int med_id
        {
            get
            {
                return _med_id;
            }

            set
            {
                _med_id = value;
            }
        }

        public string med_code
        {
            get
            {
                return _med_code;
            }

            set
            {
                _med_code = value;
            }
        }

        public string com_name
        {
            get
            {
                return _com_name;
            }

            set
            {
                _com_name = value;
            }
        }

        public string med_name
        {
            get
            {
                return _med_name;
            }

            set
            {
                _med_name = value;
            }
        }

        public string med_english
        {
            get
            {
                return _med_english;
            }

            set
            {
                _med_english = value;
            }
        }

        public string med_type
        {
            get
            {
                return _med_type;
            }

            set
            {
                _med_type = value;
            }
        }

        public string med_element
        {
            get
            {
                return _med_element;
            }

            set
            {
                _med_element = value;
            }
        }

        /// <summary>
        /// Sell and buy prices are not compared; a sell price below the buy price, or a negative
        /// value, is stored as given.
        /// </summary>
        public int med_Sell_price
        {
            get
            {
                return _med_Sell_price;
            }

            set
            {
                _med_Sell_price = value;
            }
        }

        public int med_buy_price
        {
            get
            {
                return _med_buy_price;
            }

            set
            {
                _med_buy_price = value;
            }
        }

        public int com_id
        {
            get
            {
                return _com_id;
            }

            set
            {
                _com_id = value;
            }
        }

        public string med_use
        {
            get
            {
                return _med_use;
            }

            set
            {
                _med_use = value;
            }
        }

        public string med_effect
        {
            get
            {
                return _med_effect;
            }

            set
            {
                _med_effect = value;
            }
        }

        public string med_unit
        {
            get
            {
                return _med_unit;
            }

            set
            {
                _med_unit = value;
            }
        }

        public string med_unit2
        {
            get
            {
                return _med_unit2;
            }

            set
            {
                _med_unit2 = value;
            }
        }

        /// <summary>
        /// Any int is accepted, including 0 or negative numbers, and nothing recomputes
        /// med_unit2_price when this changes.
        /// </summary>
        public int med_unit2_num
        {
            get
            {
                return _med_unit2_num;
            }

            set
            {
                _med_unit2_num = value;
            }
        }

        public int med_unit2_price
        {
            get
            {
                return _med_unit2_price;
            }

            set
            {
                _med_unit2_price = value;
            }
        }

        public string med_store
        {
            get
            {
                return _med_store;
            }

            set
            {
                _med_store = value;
            }
        }

        /// <summary>
        /// Stored as given with no check against med_cur; any comparison between the two is left to
        /// callers.
        /// </summary>
        public int med_min
        {
            get
            {
                return _med_min;
            }

            set
            {
                _med_min = value;
            }
        }

        public int med_expair
        {
            get
            {
                return _med_expair;
            }

            set
            {
                _med_expair = value;
            }
        }

        public int med_cur
        {
            get
            {
                return _med_cur;
            }

            set
            {
                _med_cur = value;
            }
        }

        /// <summary>
        /// Like every other property, the setter assigns directly with no validation or change
        /// notification.
        /// </summary>
        public int med_time
        {
            get
            {
                return _med_time;
            }

            set
            {
                _med_time = value;
            }
        }
    }
}
