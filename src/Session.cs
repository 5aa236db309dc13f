/*
 * Public-field record of one session: name, date, vaccine, capacity overall and per dose, and
 * minimum age.
 */
namespace CowinSlotFinder
{
    public class Session
    {
        public string name;
        public string date;
        public string vaccine;
        public int available_capacity;
        public int available_capacity_dose1;
        public int available_capacity_dose2;
        public int min_age_limit;
    }
}
