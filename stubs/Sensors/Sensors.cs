// Stand-in for Microsoft.WindowsAPICodePack.Sensors (Windows Sensor API; no registry here serves it, and a
// sensor is a device). Only the members that BASISPROJEKT calls. The readings come from the person running
// the program: MDI_LICHTSENSOR_LUX (a lux value) for the ambient light sensor, MDI_BESCHLEUNIGUNG_G (three
// g values "x y z") for the accelerometer. Where a variable is unset, the machine has no such sensor and
// GetSensorsByTypeId throws, as it does without the device.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.WindowsAPICodePack.Sensors
{
    public class SensorPlatformException : Exception
    {
        public SensorPlatformException(string message) : base(message) { }
    }

    public static class SensorManager
    {
        public static SensorList<T> GetSensorsByTypeId<T>() where T : Sensor, new()
        {
            T sensor = new T();
            if (sensor.Messwerte() == null) throw new SensorPlatformException("No sensors of the requested type: " + typeof(T).Name);
            SensorList<T> list = new SensorList<T>();
            list.Add(sensor);
            return list;
        }
    }

    public class SensorList<T> : List<T> where T : Sensor { }

    public abstract class Sensor
    {
        public bool AutoUpdateDataReport { get; set; }
        public uint ReportInterval { get; set; }
        public uint MinimumReportInterval { get { return 16; } }
        public event EventHandler DataReportChanged;

        protected abstract string Umgebungsvariable { get; }

        // die aktuellen Messwerte aus der Umgebungsvariable, null ohne Sensor
        internal double[] Messwerte()
        {
            string wert = Environment.GetEnvironmentVariable(Umgebungsvariable);
            if (string.IsNullOrEmpty(wert)) return null;
            string[] teile = wert.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries);
            double[] werte = new double[teile.Length];
            for (int i = 0; i < teile.Length; i++) werte[i] = double.Parse(teile[i], CultureInfo.InvariantCulture);
            return werte;
        }

        protected abstract void Uebernehmen(double[] werte);

        public bool TryUpdateData()
        {
            double[] werte = Messwerte();
            if (werte == null) return false;
            Uebernehmen(werte);
            DataReportChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }

    public class PropertyKey
    {
        public Guid FormatId { get; private set; }
        public PropertyKey(Guid formatId) { FormatId = formatId; }
    }

    public static class SensorPropertyKeys
    {
        static readonly Guid Beschleunigung = new Guid("3f8a69a2-07c5-4e48-a965-cd797aab56d5");
        public static readonly PropertyKey SensorDataTypeAccelerationXG = new PropertyKey(Beschleunigung);
        public static readonly PropertyKey SensorDataTypeAccelerationYG = new PropertyKey(Beschleunigung);
        public static readonly PropertyKey SensorDataTypeAccelerationZG = new PropertyKey(Beschleunigung);
    }

    public class SensorReport
    {
        public IDictionary<Guid, IList<object>> Values { get; } = new Dictionary<Guid, IList<object>>();
    }

    public class Accelerometer3D : Sensor
    {
        public SensorReport DataReport { get; private set; }
        protected override string Umgebungsvariable { get { return "MDI_BESCHLEUNIGUNG_G"; } }

        protected override void Uebernehmen(double[] werte)
        {
            SensorReport report = new SensorReport();
            report.Values[SensorPropertyKeys.SensorDataTypeAccelerationXG.FormatId] = new List<object> { werte[0], werte[1], werte[2] };
            DataReport = report;
        }
    }

    public class LuminousIntensity
    {
        public float Intensity { get; private set; }
        public LuminousIntensity(float intensity) { Intensity = intensity; }
    }

    public class AmbientLightSensor : Sensor
    {
        public LuminousIntensity CurrentLuminousIntensity { get; private set; }
        protected override string Umgebungsvariable { get { return "MDI_LICHTSENSOR_LUX"; } }

        protected override void Uebernehmen(double[] werte)
        {
            CurrentLuminousIntensity = new LuminousIntensity((float)werte[0]);
        }
    }
}
