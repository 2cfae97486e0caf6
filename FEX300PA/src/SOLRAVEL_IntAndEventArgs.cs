/*
 * Small EventArgs subclasses for event handlers: three carry one value each (a sequence name, an
 * integer, a country code) and SequenceEventArgs carries none.
 */
using System;

public class UpdateAdjustSetValuesArgs : EventArgs
{
    private string strCurrSeqName;

	public string currSequenceName
    {
      get {return(strCurrSeqName);}
      set {strCurrSeqName = value;}
    }

    public UpdateAdjustSetValuesArgs(string sequenceName)
    {
	    currSequenceName = sequenceName;
    }
}
public class SequenceEventArgs : EventArgs
{
    public SequenceEventArgs()
    { }
}

public class CustomEventArgs : System.EventArgs
{
	private int intValue;

	/// <summary>
	/// Despite its name, GetValue can also be set after construction.
	/// </summary>
	public int GetValue
    {
        get
        {
		    return(intValue);
		}

        set 
        {
		    intValue = value;
	    }
    }

	public CustomEventArgs(int value)
    {
		intValue = value;
	}
}

public class CultureArgs : System.EventArgs {
   private int intCountrycode;
   public CultureArgs(int n) {intCountrycode = n;}
   /// <summary>
   /// This constructor leaves the country code at the int default, 0.
   /// </summary>
   public CultureArgs() {}
   public int CountryCode() {return intCountrycode;}
}
