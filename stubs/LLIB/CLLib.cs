// Stands in for the licence library (LLIB.CLLib) that the program's licence check calls. It
// refuses every licence: its own library licence, every key, every licence file; it writes no trial
// or default licence, grants no edition and no function, and its error messages say why the
// licence is invalid. It only tells the machine's id, made from the host name.
using System;
using System.IO;
using System.Text;

namespace LLIB
{
	public static class CLLib
	{
		// the library's results: 0 is success, which no licence call returns
		const int LL_OK = 0;
		const int LL_LIBRARY_INVALID = 1;
		const int LL_NO_LICENSE_FILE = 2;
		const int LL_LICENSE_FILE_INVALID = 3;
		const int LL_KEY_INVALID = 4;
		const int LL_NOT_LICENSED = 5;

		static string licensefile = "";

		/// <summary>The library's own licence: refused.</summary>
		public static int LLSetLibraryLicense(string librarylicense)
		{
			return LL_LIBRARY_INVALID;
		}

		/// <summary>Names the licence file that the calls after it work on.</summary>
		public static int LLSetLicenseFile(string filename)
		{
			licensefile = filename ?? "";
			return LL_OK;
		}

		/// <summary>No licence file is valid: a missing one can't be opened, any other is refused.</summary>
		public static int LLOpenLicenseFile(bool create)
		{
			return File.Exists(licensefile) ? LL_LICENSE_FILE_INVALID : LL_NO_LICENSE_FILE;
		}

		public static int LLCloseLicenseFile()
		{
			return LL_OK;
		}

		/// <summary>Writes no default or trial licence.</summary>
		public static int LLWriteDefaultLicense(string option, int a, int product, int b, int c, int days, int version)
		{
			return LL_LIBRARY_INVALID;
		}

		/// <summary>No key is valid, for any name.</summary>
		public static int LLWriteLicense(string key, string name, string extra)
		{
			return LL_KEY_INVALID;
		}

		public static int LLGetLicense(ref string key)
		{
			key = "";
			return LL_NOT_LICENSED;
		}

		public static int LLGetLicenseOption(ref string option)
		{
			option = "";
			return LL_NOT_LICENSED;
		}

		public static int LLGetLicenseUser(ref string user)
		{
			user = "";
			return LL_NOT_LICENSED;
		}

		public static int LLDescribeLicense(ref string description)
		{
			description = "(no valid license)";
			return LL_NOT_LICENSED;
		}

		/// <summary>No edition: every product number is refused.</summary>
		public static int LLCheckLicenseNo(string product, int number, int a, int b, int c)
		{
			return LL_NOT_LICENSED;
		}

		public static bool LLIsFunctionAvailable(int function)
		{
			return false;
		}

		public static bool LLIsTimeLimited()
		{
			return false;
		}

		public static int LLGetExpiry(ref int first, ref int second, ref int year, ref int extra)
		{
			first = second = year = extra = 0;
			return LL_NOT_LICENSED;
		}

		public static int LLSetLicenseVersion(int version)
		{
			return LL_NOT_LICENSED;
		}

		public static int LLGetLicenseErrorMsg(int result, ref string message)
		{
			switch (result)
			{
				case LL_OK:
					message = "";
					break;
				case LL_LIBRARY_INVALID:
					message = "The license is invalid: the license library is not licensed.";
					break;
				case LL_NO_LICENSE_FILE:
					message = "The license is invalid: there is no license file.";
					break;
				case LL_LICENSE_FILE_INVALID:
					message = "The license is invalid: the license file can't be read.";
					break;
				case LL_KEY_INVALID:
					message = "The license is invalid: the license key is not valid.";
					break;
				case LL_NOT_LICENSED:
					message = "The license is invalid: the product is not licensed.";
					break;
				default:
					message = "The license is invalid (error " + result + ").";
					break;
			}
			return LL_OK;
		}

		/// <summary>The machine's id: eight hex digits from the host name.</summary>
		public static int LLGetMachineId(ref string machineid)
		{
			uint hash = 2166136261;
			foreach (byte b in Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()))
				hash = (hash ^ b) * 16777619;
			machineid = hash.ToString("X8");
			return LL_OK;
		}
	}
}
