// Stand-in for the host program's (Paint.NET's) EffectConfigToken, which is not rebuilt here:
// only what the tokens call.
namespace PaintDotNet.Effects
{
    public abstract class EffectConfigToken
    {
        protected EffectConfigToken()
        {
        }

        protected EffectConfigToken(EffectConfigToken copyMe)
        {
        }

        public abstract object Clone();
    }
}
