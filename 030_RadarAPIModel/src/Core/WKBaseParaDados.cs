/*
 * Base for data records that carry Id and CodigoIntegrador. The public Clear and Copy methods hand
 * their work to the virtual OnClear and OnCopy, which derived types may override.
 */
using Radar.API.Model.Reflection;
using System.Reflection;

namespace Radar.API.Model.Core
{
    public abstract class WKBaseParaDados :
        IWKBaseParaDados<WKBaseParaDados>
    {
        public string? Id { get; set; }
        public string? CodigoIntegrador { get; set; }

        protected virtual void OnClear()
        {
            foreach (var item in ReflectionRepository.GetProperties(this.GetType(), BindingFlags.Public | BindingFlags.Instance))
            {
                // Properties are looked up on the runtime type, so the properties that derived
                // classes declare are nulled as well.
                item.Property.SetValue(this, null);
            }
        }

        protected virtual void OnCopy(WKBaseParaDados dataSrc)
        {
            ReflectionHelper.CopyObjectProperties(dataSrc, this);
        }

        public void Clear()
        {
            this.OnClear();
        }

        public void Copy(WKBaseParaDados dataSrc)
        {
            // A null source leaves this object unchanged and never reaches OnCopy.
            if (dataSrc is null)
                return;

            this.OnCopy(dataSrc);
        }
    }
}
