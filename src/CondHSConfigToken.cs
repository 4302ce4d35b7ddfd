/*
 * Holds hue and saturation ranges with action settings for an effect; Clone uses the protected
 * copy constructor to duplicate the token, and HaveAction checks the action fields.
 */
using System.Windows.Forms;

namespace PaintDotNet.Effects
{
    public class CondHSConfigToken : EffectConfigToken   
    {
        public double LSatRange;
        public double USatRange;
        public double LHueRange;
        public double UHueRange;
        public int HueAction;
        public double HueParam;
        public double LParam;
        public int SatParam;
        public int LAction;

        public override object Clone()
        {
            return new CondHSConfigToken(this);
        }

        /// <summary>
        /// The caller sets the hue range and hue parameter and the rest start fixed; because
        /// HueAction starts at 1, HaveAction on a new token returns true.
        /// </summary>
        public CondHSConfigToken(double DefaultLowerHue, double DefaultUpperHue, double DefaultHueParam)
        {
            LHueRange = DefaultLowerHue;
            UHueRange = DefaultUpperHue;
            HueParam = DefaultHueParam;
            LSatRange = 0.01;
            USatRange = 1.0;
            SatParam = 100;
            HueAction = 1;
            LAction = 0;
            LParam = 0.0;

        }

        /// <summary>
        /// Any field added later must be copied here too, or Clone drops it.
        /// </summary>
        protected CondHSConfigToken(CondHSConfigToken copyMe) :base(copyMe)
        {
            this.LSatRange = copyMe.LSatRange;
            this.USatRange = copyMe.USatRange;
            this.LHueRange = copyMe.LHueRange;
            this.UHueRange = copyMe.UHueRange;
            this.HueAction = copyMe.HueAction;
            this.HueParam = copyMe.HueParam;
            this.SatParam = copyMe.SatParam;
            this.LAction = copyMe.LAction;
            this.LParam = copyMe.LParam;
        }

        /// <summary>
        /// Returns false only when HueAction and LAction are both 0 and SatParam is 100.
        /// </summary>
        public bool HaveAction()
        {
            if ((this.HueAction != 0) || (this.LAction != 0) || (this.SatParam != 100))
                return true;
            return false;
        }    
    }
}
