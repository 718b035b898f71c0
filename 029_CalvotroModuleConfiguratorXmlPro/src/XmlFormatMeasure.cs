/*
 * Scales, range-checks and formats a register value using optional coefficients A and B, optional
 * minimum and maximum bounds, and a format string. Each internal setter raises a Specified flag,
 * and the methods test those flags, not the values, so a coefficient set alone is ignored.
 */
using System;
using Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule;

namespace Calvotro.ModuleConfigurator.XmlProfileProvider
{
	public class XmlFormatMeasure : IFormatMeasure
	{
		public XmlFormatMeasure()
		{
			m_strUnitMeasure = null;
			m_dMinValue = 0;
			m_dMaxValue = 0;
			m_dCoeffA = 0;
			m_dCoeffB = 1;
			m_strFormat = null;
			m_bMinValueSpecified = false;
			m_bMaxValueSpecified = false;
			m_bCoeffASpecified = false;
			m_bCoeffBSpecified = false;
		}
		/// <summary>
		/// Computes B*v+A only when both coefficients are set: A=2, B=0.5 turns 10 into 7.
		/// </summary>
		public double ScaleValue(double dValue)
		{
			if (m_bCoeffASpecified && m_bCoeffBSpecified)
			{
				return m_dCoeffB * dValue + m_dCoeffA;
			}
			return dValue;
		}
		/// <summary>
		/// Inverts ScaleValue, (7-2)/0.5 = 10; B=0 gives infinity or NaN, not an exception.
		/// </summary>
		public double UnscaleValue(double dValue)
		{
			if (m_bCoeffASpecified && m_bCoeffBSpecified)
			{
				return (dValue - m_dCoeffA) / m_dCoeffB;
			}
			return dValue;
		}
		/// <summary>
		/// Bounds are inclusive; a value below the minimum is Inadmissible, one above the maximum
		/// is Greater.
		/// </summary>
		public EValueAdmission IsAdmissible(double dValue)
		{
			if (m_bMinValueSpecified && dValue < m_dMinValue)
			{
				return EValueAdmission.Inadmissible;
			}
			if (m_bMaxValueSpecified && dValue > m_dMaxValue)
			{
				return EValueAdmission.Greater;
			}
			return EValueAdmission.Admissible;
		}
		public string GetStringValue(double dValue)
		{
			string str = null;
			if (!string.IsNullOrEmpty(m_strFormat))
			{
				// Integer-only formats such as X4 throw on a double, so the value is retried as
				// UInt64 (255.0 gives 00FF), then falls back to plain ToString.
				try
				{
					str = dValue.ToString(m_strFormat);
				}
				catch
				{
					try
					{
						str = ((UInt64)dValue).ToString(m_strFormat);
					}
					catch
					{
						str = dValue.ToString();
					}
				}
			}
			else
			{
				// G4 keeps four significant digits: 3.14159 prints 3.142.
				str = dValue.ToString("G4");
			}
			return str;
		}

		private double m_dMinValue;
		public double MinValue
		{
			get { return m_dMinValue; }
			// Setters round to seven decimal places and mark the value specified; nothing here
			// clears a flag.
			internal set
			{
				m_dMinValue = Math.Round(value, 7);
				m_bMinValueSpecified = true;
			}
		}
		private double m_dMaxValue;
		public double MaxValue
		{
			get { return m_dMaxValue; }
			internal set
			{
				m_dMaxValue = Math.Round(value,7);
				m_bMaxValueSpecified = true;
			}
		}
		private double m_dCoeffA;
		public double Coeff_A
		{
			get { return m_dCoeffA; }
			internal set
			{
				m_dCoeffA = Math.Round(value, 7);
				m_bCoeffASpecified = true;
			}
		}
		private double m_dCoeffB;
		public double Coeff_B
		{
			get {
				return m_dCoeffB; 
			}
			internal set {
				m_dCoeffB = Math.Round(value, 7);
				m_bCoeffBSpecified = true;
			}
		}
		private string m_strFormat;
		public string StringFormat
		{
			get { return m_strFormat; }
			internal set { m_strFormat = value; }
		}
		private string m_strUnitMeasure;
		public string UnitMeasure
		{
			get { return m_strUnitMeasure; }
			internal set { m_strUnitMeasure = value; }

		}
		private bool m_bMinValueSpecified;
		public bool MinValueSpecified
		{
			get { return m_bMinValueSpecified; }
		}
		private bool m_bMaxValueSpecified;
		public bool MaxValueSpecified
		{
			get { return m_bMaxValueSpecified; }
		}
		private bool m_bCoeffASpecified;
		public bool CoeffASpecified
		{
			get { return m_bCoeffASpecified; }
		}
		private bool m_bCoeffBSpecified;
		public bool CoeffBSpecified
		{
			get { return m_bCoeffBSpecified; }
		}
	}
}
