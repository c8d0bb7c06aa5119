// Stand-in for the client framework's row rules (Ice.Lib.ExtendedProps): a rule compares a column of the
// current row with a value; while it holds, its actions' settings apply to the controls of a binding.
using System;
using System.Collections.Generic;
using System.Data;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
	public enum RuleCondition { Equals }
	public enum SettingStyle { Required }

	public class RuleAction
	{
		internal string Binding;
		internal SettingStyle Style;

		public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
		{
			return new RuleAction { Binding = binding, Style = style };
		}
	}

	public class RowRule
	{
		private readonly string column;
		private readonly object value;
		internal readonly List<RuleAction> Actions = new List<RuleAction>();

		public RowRule(string column, RuleCondition condition, object value)
		{
			this.column = column;
			this.value = value;
		}

		public void AddAction(RuleAction action)
		{
			Actions.Add(action);
		}

		/// <summary>Whether the row's column holds the rule's value; an empty column equals "".</summary>
		internal bool Matches(DataRowView row)
		{
			return string.Equals(Convert.ToString(row[column]), Convert.ToString(value), StringComparison.OrdinalIgnoreCase);
		}
	}
}
