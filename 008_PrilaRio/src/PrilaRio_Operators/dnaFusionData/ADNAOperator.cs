/*
 * Abstract base for an operator record whose profile, rights, user name, web-use flag, enabled
 * flag and id raise a changing event before each assignment and a changed event after it. Rights
 * and UserName never return null to callers: a null field is replaced with an empty array or an
 * empty string on read. Login refuses by default. Derived types can check credentials against the
 * Windows domain through VerifyByNTAuthentication.
 */
using PrilaRio.Common;
using System.DirectoryServices.AccountManagement;

namespace PrilaRio.dnaFusion.Operators
{
  public abstract class ADNAOperator:NotifyPropertyChanged
  {
    private OperatorProfile _Profile;
    private Privilege[] _Rights;
    private string _UserName;
    private bool _AllowWebUse;
    private bool _Enabled;
    private int _id;

    public ADNAOperator()
    {
      _Rights = new Privilege[0];
      _Profile = new OperatorProfile();
    }

    public virtual OperatorProfile Profile
    {
      get { return _Profile; }
      set
      {
        RaisePropertyChanging("Profile");
        _Profile = value;
        RaisePropertyChanged("Profile");
      }
    }

    /// <summary>
    /// Assigning null is accepted; the getter then stores and returns an empty array on the next
    /// read, without raising change events.
    /// </summary>
    public virtual Privilege[] Rights
    {
      get
      {
        if (_Rights == null)
        {
          _Rights = new Privilege[0];
        }
        return _Rights;
      }
      set
      {
        RaisePropertyChanging("Rights");
        _Rights = value;
        RaisePropertyChanged("Rights");
      }
    }

    public virtual string UserName
    {
      get
      {
        if (_UserName == null)
        {
          _UserName = "";
        }
        return _UserName;
      }
      set 
      {
        RaisePropertyChanging("UserName");
        _UserName = value;
        RaisePropertyChanged("UserName");
      }
    }

    public virtual bool AllowWebUse
    {
      get { return _AllowWebUse; }
      set
      {
        RaisePropertyChanging("AllowWebUse");
        _AllowWebUse = value;
        RaisePropertyChanged("AllowWebUse");
      }
    }

    public virtual bool Enabled
    {
      get { return _Enabled; }
      set 
      { 
        RaisePropertyChanging("Enabled");
        _Enabled = value;
        RaisePropertyChanged("Enabled");
      }
    }

    public virtual int Id
    {
      get { return _id; }
      set 
      { 
        RaisePropertyChanging("Id");  
        _id = value; 
        RaisePropertyChanged("Id"); 
      }
    }

    /// <summary>
    /// Virtual so derived types can authenticate; this version always returns false and sets a
    /// fixed message.
    /// </summary>
    public virtual bool Login(string username, string password, out string message)
    {
      message = "Abstract DNA Operators can not authenticate an operator.";
      return false;
    }

    /// <summary>
    /// Opens a context on the computer's domain and validates the pair with Negotiate; the context
    /// is disposed before the result is returned.
    /// </summary>
    protected bool VerifyByNTAuthentication(string username, string password)
    {
      using (var domain = new PrincipalContext(ContextType.Domain))
      {
        return domain.ValidateCredentials(username, password, ContextOptions.Negotiate);
      }
    }
  }
}
