/*
 * Names the intervals at which a date item can recur, from none to yearly.
 */
namespace CalendaRock
{
    public enum DateItemReccurence
    {
        None,
        Daily,
        Weekly,
        Monthly,
        Yearly
    }
}
