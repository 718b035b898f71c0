using System;

namespace Calvotro.ModuleConfigurator.ModuleProfiles.LayoutModule
{
	///<summary>
	/// Enumeration of value areas
	/// </summary>
	public enum EValueAdmission : byte
	{
		/// <summary>
		/// Below the allowed range.
		/// </summary>
		eLess,

		eNormal,

		/// <summary>
		/// Above the allowed range.
		/// </summary>
		eGreater,

		Inadmissible = eLess, Admissible = eNormal, Greater = eGreater
	}

	/// <summary>
	///  Интерфейс измерителя значений
	/// </summary>
	public interface IFormatMeasure
	{
		//Измерения

		/// <summary>
		/// Coefficient A
		/// </summary>
		double Coeff_A
		{
			get;
		}

		/// <summary>
		/// Coefficient B
		/// </summary>
		double Coeff_B
		{
			get;
		}


		/// <summary>
		/// A specified
		/// </summary>
		Boolean CoeffASpecified
		{
			get;
		}

		/// <summary>
		/// B specified
		/// </summary>
		Boolean CoeffBSpecified
		{
			get;
		}


		/// <summary>
		/// Get string value
		/// </summary>
		/// <param name="dValue"></param>
		String GetStringValue(Double dValue);

		/// <summary>
		/// Validate
		/// </summary>
		/// <param name="dValue"></param>
		EValueAdmission IsAdmissible(Double dValue);

		/// <summary>
		/// Max Value
		/// </summary>
		Double MaxValue
		{
			get;
		}


		/// <summary>
		/// Max value specified
		/// </summary>
		Boolean MaxValueSpecified
		{
			get;
		}


		/// <summary>
		/// Min Value
		/// </summary>
		Double MinValue
		{
			get;
		}


		/// <summary>
		/// Min value specified
		/// </summary>
		Boolean MinValueSpecified
		{
			get;
		}


		/// <summary>
		/// Scale value
		/// </summary>
		/// <param name="dValue"></param>
		Double ScaleValue(Double dValue);


		/// <summary>
		/// String format
		/// </summary>
		String StringFormat
		{
			get;
		}

		/// <summary>
		/// Unit measure
		/// </summary>
		String UnitMeasure
		{
			get;
		}

		/// <summary>
		/// Unscale value
		/// </summary>
		/// <param name="dValue"></param>
		Double UnscaleValue(Double dValue);
	}
}
