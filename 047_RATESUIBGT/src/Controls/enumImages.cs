// The images of imgListBase that UC_BGT_ResourcesBudgetLaw puts on its grid buttons, by their index in that list.
namespace RATES.UI.BGT.Controls
{
    enum enumImages
    {
        iDelete = 2,
        stockinfo = 14,
        HavaleInfo = 15,
        OrdersInfo = 16
    }
}
