/*
 * An empty class in TalroDor.Ads, held by AdsManager's adIds field.
 */
namespace TalroDor.Ads
{
    public class ADIDS
    {
    }
}
