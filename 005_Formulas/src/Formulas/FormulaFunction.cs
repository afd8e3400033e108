using System;

namespace Formulas
{
	/// <summary>
	/// Context free functions derive this class.
	/// </summary>
	abstract class FormulaFunction : FormulaToken
	{
		/// <summary>
		/// Evaluates function with given parameters. All the arguments are fully validated. 
		/// </summary>
		public abstract Object EvaluateArguments(Object[] args, bool isIeee);

		/// <summary>
		/// Gets the maximum number of arguments the function accepts.
		/// </summary>
		public abstract int GetMinArgs();

		/// <summary>
		/// Gets the minimum number of arguments the function accepts.
		/// </summary>
		public abstract int GetMaxArgs();

		/// <summary>
		/// Determines if the function accepts a reference argument at the given index.
		/// </summary>
		/// <param name="index"></param>
		/// <returns>false - By default.</returns>
		public virtual bool IsRefArgument(int index)
		{
			return false;
		}

		/// <summary>
		/// Gets the precedence of the function.
		/// </summary>
		public override int GetPrecedence()
		{
			return 0;
		}

		/// <summary>
		/// Evaluates function with given parameters. Arguments are not validated. 
		/// </summary>
		public virtual Object EvaluateWithContext(Object[] args, int row, int col)
		{
			throw new System.NotSupportedException("The method cannot work with context free functions.");
		}

		/// <summary>
		/// Determines if the function is volatile.
		/// </summary>
		/// <returns></returns>
		public virtual bool IsVolatile()
		{
			return false;
		}

		/// <summary>
		/// Determines if the function accepts error values as arguments.
		/// </summary>
		/// <returns>false - By default.</returns>
		public virtual bool AcceptsErrors()
		{
			return false;
		}

		/// <summary>
		/// Determines if the function is evaluated only from its arguments.
		/// </summary>
		/// <returns>true - By default.</returns>
		public virtual bool IsContextFree()
		{
			return true;
		}
	}
}
