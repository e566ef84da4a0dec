using System;
using System.Linq;
using System.ComponentModel;

namespace MIVEVO.ValidationRules
{
    /// <summary>
    /// Checks to determine if a value lies within a range or is one of the exempt values
    /// </summary>
	public class RangeRuleAttribute : RuleBaseAttribute
	{
		private readonly int _min;
		private readonly int _max;
		private readonly int[] _exemption;
		
        /// <summary>
        /// Check to determine if an Item is bewtween min and max
        /// </summary>
		public RangeRuleAttribute(int min, int max, string ErrorMessage)
		{
			_min = min;
			_max = max;
			_exemption = null;
			
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = new object[0];
		}

		/// <summary>
		/// Check to determine if an Item is between min and max or exempt.
		/// </summary>
		public RangeRuleAttribute(int min, int max, string ErrorMessage, params int[] exemption)
		{
			_min = min;
			_max = max;
			_exemption = exemption;
			
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = new object[0];
		}
		
		/// <summary>
		/// Min value
		/// </summary>
		public int Min {
			get { return _min; }
		}
		
		/// <summary>
		/// Max Value
		/// </summary>
		public int Max {
			get { return _max; }
		}
		
		/// <summary>
		/// Compare the object to its caviets
		/// </summary>
		public override void Check(object dataObject)
		{
			try
			{
				// Convert.ToInt32 rounds fractional values, so 4.5 becomes 4 and 5.5 becomes 6
				// before the range test; null converts to 0.
				int i = Convert.ToInt32(dataObject);

				// Both bounds are inclusive: with min 1 and max 10, values 1 and 10 pass.
				if ((_min <= i) && (i <= _max))
					return;

				
				// Exemptions are tested only after the range fails, so with range 1..10 and
				// exemption 0, the value 0 still passes.
				if ((_exemption != null) && (_exemption.Contains(i)))
						return;
				
			}
			catch(Exception e)
			{
				// Any conversion failure, including overflow past int range, is rethrown as a
				// plain Exception, not a ValidationException, so callers catching only
				// ValidationException will not see it.
				throw new Exception("Invalid RangeRule: Object can not convert to int", e);
			}
			
			// Reached only when the value converted but was neither in range nor exempt.
			throw new ValidationException( this.ErrorMessage, this.ErrorArgs );		
		}
	}

	/// <summary>
	/// Check a given field against a regular expression pattern
	/// </summary>
	public class PatternRuleAttribute : RuleBaseAttribute
	{
		private readonly string _pattern;

		public PatternRuleAttribute(string pattern, string ErrorMessage, params object[] args)
		{
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = args;
			_pattern = pattern;
		}
		
		/// <summary>
		/// Name of match pattern
		/// </summary>
		public string Pattern {
			get { return _pattern; }
		}

		/// <summary>
		/// Check pattern
		/// </summary>
		/// <param name="dataObject"></param>
		public override void Check(object dataObject)
		{
			if (dataObject is string) {

				string s = dataObject as string;

				// IsMatch succeeds on a match anywhere in the string unless the pattern is
				// anchored, so "a1" matches the pattern "\d".
				if(System.Text.RegularExpressions.Regex.IsMatch(s,_pattern))
					return;

			}
			
			// Null and non-string values always fail this rule.
			throw new ValidationException( this.ErrorMessage, this.ErrorArgs );
		}
	}
	
	/// <summary>
	/// Validation exceptions.
	/// 
	/// Contains TranslatableException args
	/// </summary>
	public class ValidationException : TranslatableException
	{
		public ValidationException() 
			: base()
		{}
		public ValidationException( string Message, params object[] args)
			: base(Message, args)
		{}
		public ValidationException( Exception Inner, string Message, params object[] args)
			: base(Inner, Message, args)
		{}
	}
	
	/// <summary>
	/// This attribute causes the requirement(s) for some form of input to be mandatory
	/// 
	/// Only valid on properties
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public class RequiredAttribute : RuleBaseAttribute
	{
		public RequiredAttribute(string ErrorMessage, params object[] args)
		{
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = args;
		}
		
		public override void Check(object dataObject)
		{
			if(dataObject is string)
			{
				// An empty string counts as missing, but whitespace such as " " passes.
				if (!String.IsNullOrEmpty((String)dataObject))
					return;
			}
			
			else if (dataObject != null)
				return;

				// Reached for null and for empty strings only.
				throw new ValidationException( this.ErrorMessage, this.ErrorArgs );
        }
	}

	/// <summary>
	/// This attribute causes the default value of a property to be specific and assumable
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple=false)]
	public class DefaultValueAttribute : Attribute
	{
		public object Default { get; set; }

		public DefaultValueAttribute(object Default)
		{
			this.Default = Default;
		}
	}

    /// <summary>
    /// Checks that every character of a string lies within a character code range, 32 to 127
    /// inclusive by default.
    /// </summary>
    public class ASCIIOnlyRuleAttribute : RuleBaseAttribute
	{
        private byte _minChar = 32;
        private byte _maxChar = 127;

		public ASCIIOnlyRuleAttribute(string ErrorMessage, params object[] args)
		{
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = args;
		}

        public ASCIIOnlyRuleAttribute(byte minChar, byte maxChar, string ErrorMessage, params object[] args)
        {
            _minChar = minChar;
            _maxChar = maxChar;
            this.ErrorMessage = ErrorMessage;
            this.ErrorArgs = args;
        }

		public override void Check(object dataObject)
		{
            // Non-string values, including null, pass without any check.
            if (dataObject is string)
			{
				string s = dataObject as string;
				
				foreach(char c in s)
					if ( ( c > _maxChar ) || (c < _minChar ) )
						throw new ValidationException( this.ErrorMessage, this.ErrorArgs );
			}
		}
	}	
	
	/// <summary>
	/// Check the length of a given string field against a minimum and maximum
	/// </summary>
	public class LengthRuleAttribute : RuleBaseAttribute
	{
		private readonly int _minLength;
		private readonly int _maxLength;
		
		public LengthRuleAttribute(int minLength, int maxLength, string ErrorMessage, params object[] args)
		{
			_minLength = minLength;
			_maxLength = maxLength;
			
			this.ErrorMessage = ErrorMessage;
			this.ErrorArgs = args;
		}
		
		public int MinLength {
			get { return _minLength; }
		}
		
		public int MaxLength {
			get { return _maxLength; }
		}
		
		public override void Check(object dataObject)
		{
			if(dataObject is string) {

				string data = (string)dataObject;

				// Both limits are inclusive: with min 2 and max 5, lengths 2 and 5 pass.
				if(( _minLength <= data.Length ) && (data.Length <= _maxLength ))
					return;
			}
				// Null and non-string values always fail this rule.
				throw new ValidationException( this.ErrorMessage, this.ErrorArgs );
        }
	}
}
