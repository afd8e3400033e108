/*
 * Base class for expression tree nodes, each tied to the Sheet passed at construction and kept in
 * Context. Evaluate creates a fresh EvalState and hands it to EvaluateWith, which subclasses
 * override and thread through their children. The base EvaluateWith, ToText and Clone throw
 * NotSupportedException, so a subclass must override them before they can be used. Bind returns
 * the node unchanged, and Prepare, Finish and Release do nothing.
 */
using System;
namespace Formulas
{
	class ExpressionNode:System.ICloneable
	{
		/// <summary>
		/// Shared node whose Context is null; any call that reaches the base EvaluateWith or ToText
		/// on it throws.
		/// </summary>
		public static ExpressionNode Empty = new ExpressionNode(null);
		protected internal ExpressionNode(Sheet context)
		{
			Context = context;
		}
		
		public virtual System.Object Evaluate(int row, int column, int sheetIndex)
		{
			// Each top-level evaluation gets its own EvalState, so flags set during one call are
			// not carried into the next.
			return this.EvaluateWith(row, column, sheetIndex, new EvalState());
        }
		
		public static System.Object CacheLock = new System.Object();
		public static System.Object ValueLock = new System.Object();
		
		protected internal virtual System.Object EvaluateWith(int row, int column, int sheetIndex, EvalState state)
		{
			throw new System.NotSupportedException();
        }
		
		
		
		protected internal Sheet Context;
		public virtual string ToText(int row, int column, int sheetIndex)
		{
			throw new System.NotSupportedException();
        }
		
		
		public virtual ExpressionNode Bind(int row, int column, int sheetIndex)
		{
			return this;
		}
		
		
		public virtual void  Prepare(Sheet.Cell cell)
		{
		}
		public virtual void  Finish(Sheet.Cell cell)
		{
		}
		
		public virtual System.Object Clone()
		{
			throw new System.NotSupportedException();
        }
		
		public virtual void  Release()
		{
		}
	}
}
