using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Newtonsoft.Json;

namespace Ixdalin.Alarms.Infrastructure.Common
{
    /// <summary>
    /// Stores a value as JSON text in one column, written with Newtonsoft as AlarmDeleter writes
    /// history values.
    /// </summary>
    public class JsonValueConverter<T> : ValueConverter<T, string>
    {
        public JsonValueConverter()
            : base(value => JsonConvert.SerializeObject(value), json => JsonConvert.DeserializeObject<T>(json))
        {
        }
    }
}
