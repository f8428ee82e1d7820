using System;

namespace ProgrammingTool
{
    /// <summary>
    /// Subclasses supply two parallel tables of equal length: row i of the sensor table is an
    /// inclusive input range, and row i of the RSSI table is the output range it maps onto
    /// linearly.
    /// </summary>
    public abstract class iRssiTranslator
    {
        /*-----------------------------------------Public Methods---------------------------------------*/
        /// <summary>
        /// The function translate the RSSI value received by the sensor, into a value according to current
        /// receiver's limitations (using abstract methods getRssiValues and getSensorValues in this class).
        /// </summary>
        /// <param name="a_Value">A value received by the sensor.</param>
        /// <returns>A corrected Value by receiver's limitations.</returns>
        public sbyte Translate(sbyte a_Value)
        {
            // Stays 0 when no sensor range contains the value, so gaps or a short table silently
            // yield 0.
            sbyte res = 0;
            sbyte[][] sensor = getSensorValues(), rssi = getRssiValues();

            // Ranges are tested in table order and the first match wins, so overlapping ranges
            // resolve to the earlier row.
            foreach (sbyte[] sensorRange in sensor)
            {
                if ((a_Value >= sensorRange[0]) && (a_Value <= sensorRange[1]))
                {
                    try
                    {
                        // A single-point range such as { 0, 0 } has no slope, so it maps to the
                        // first value of its RSSI row.
                        float multiplier = (sensorRange[1] == sensorRange[0]) ? 0f : (float)(rssi[Array.IndexOf(sensor, sensorRange)][1] - rssi[Array.IndexOf(sensor, sensorRange)][0]) / (float)(sensorRange[1] - sensorRange[0]);
                        // Convert.ToSByte rounds to nearest. In SvRssiTranslator, -3 in { -6, -1 }
                        // gives multiplier 10/5 = 2, so -85 + 3 * 2 = -79.
                        res = Convert.ToSByte(rssi[Array.IndexOf(sensor, sensorRange)][0] + (((a_Value - sensorRange[0])) * multiplier));
                    }
                    catch
                    {
                        // Any failure, including an out-of-range result or a mismatched RSSI row,
                        // yields 0 instead of an exception.
                        res = 0;
                    }

                    break;
                }
            }

            return res;
        }

        /*-----------------------------------------Abstract methods---------------------------------------*/
        protected abstract sbyte[][] getSensorValues();

        protected abstract sbyte[][] getRssiValues();
    }
    public class SvRssiTranslator : iRssiTranslator
    {
        /*-----------------------------------------Fields---------------------------------------*/
        private sbyte[][] m_SensorValues = new sbyte[4][] { new sbyte[] { -127, -7}, new sbyte[] { -6, -1}, new sbyte[] { 0, 0}, new sbyte[] { 1, 127}};
        /// <summary>
        /// Each row pairs with the sensor row at the same index; a row with equal ends maps its
        /// whole sensor range to that one value.
        /// </summary>
        private sbyte[][] m_RssiValues = new sbyte[4][] { new sbyte[] { -85, -85}, new sbyte[] { -85, -75}, new sbyte[] { -70, -70}, new sbyte[] { -55, 71}};

        protected override sbyte[][] getSensorValues()
        {
            return m_SensorValues;
        }

        protected override sbyte[][] getRssiValues()
        {
            return m_RssiValues;
        }
    }
    public class RfRssiTranslator : iRssiTranslator
    {
        /*-----------------------------------------Fields---------------------------------------*/
        private sbyte[][] m_SensorValues = new sbyte[5][] { new sbyte[] { -127, 19 }, new sbyte[] { 20, 23 }, new sbyte[] { 24, 30 }, new sbyte[] { 31, 38 }, new sbyte[] { 39, 127 } };
        /// <summary>
        /// Example: sensor value 20 falls in { 20, 23 } and maps to -103; 23 maps to -97.
        /// </summary>
        private sbyte[][] m_RssiValues = new sbyte[5][] { new sbyte[] { -127, -104 }, new sbyte[] { -103, -97 }, new sbyte[] { -96, -85 }, new sbyte[] { -84, -72 }, new sbyte[] { -71, 17 } };

        protected override sbyte[][] getSensorValues()
        {
            return m_SensorValues;
        }

        protected override sbyte[][] getRssiValues()
        {
            return m_RssiValues;
        }
    }
}
