/*
 * Holds one choice as a numeric value and a display name, with optional id and description. Each
 * property wraps the field of the same name, so a write through either one is seen by the other.
 */
namespace Com.DrasaRen.GiantOneSet.Common
{
    public class DataItem
    {
        /// <summary>
        /// Constant never sets id or description, so its entries keep 0 and null here.
        /// </summary>
        public int id;

        public int value;

        public string name;

        public string description;

        public int Id
        {
            set
            {
                this.id = value;
            }
            get
            {
                return this.id;
            }
        }
        public int Value
        {
            set
            {
                this.value = value;
            }
            get
            {
                return this.value;
            }
        }
        public string Name
        {
            set
            {
                this.name = value;
            }
            get
            {
                return this.name;
            }
        }
        public string Description
        {
            set
            {
                this.description = value;
            }
            get
            {
                return this.description;
            }
        }
    }
}
