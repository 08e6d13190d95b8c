namespace SnmpHarvester {
    /// <summary>
    /// Converts a value read from a database row (DBNull or empty gives the fallback).
    /// </summary>
    public static class DbValue {
        public static string ToText(object value) {
            return value == null || value == System.DBNull.Value ? string.Empty : value.ToString();
        }
        public static bool ToBool(object value) {
            if (value == null || value == System.DBNull.Value) return false;
            if (value is bool) return (bool)value;
            bool b;
            if (bool.TryParse(value.ToString(), out b)) return b;
            return ToLong(value, 0L) != 0L;
        }
        public static long ToLong(object value, long fallback) {
            long l;
            return value == null || value == System.DBNull.Value || !long.TryParse(value.ToString(), out l) ? fallback : l;
        }
        public static int ToInt(object value, int fallback) {
            int i;
            return value == null || value == System.DBNull.Value || !int.TryParse(value.ToString(), out i) ? fallback : i;
        }
        public static double ToDouble(object value, double fallback) {
            double d;
            return value == null || value == System.DBNull.Value || !double.TryParse(value.ToString(), out d) ? fallback : d;
        }
        public static float ToFloat(object value, float fallback) {
            return (float)ToDouble(value, fallback);
        }
        public static byte[] ToBytes(object value) {
            return value as byte[];
        }
        public static System.DateTime ToDateTime(object value) {
            return ToDateTimeOrDefault(value, System.DateTime.MinValue);
        }
        public static System.DateTime ToDateTimeOrDefault(object value, System.DateTime fallback) {
            if (value is System.DateTime) return (System.DateTime)value;
            System.DateTime dt;
            return value == null || value == System.DBNull.Value || !System.DateTime.TryParse(value.ToString(), out dt) ? fallback : dt;
        }
    }
}
