// STAND-IN for the sMail web service, an ASMX SOAP service that can't be had. It serves the same
// SOAP contract at /sMail/sMailWS.asmx through SoapCore, for the accounts in sMailData.xml, and
// stores each accepted message as a file in the messages folder.
// Start: dotnet run -- --urls http://127.0.0.1:5080 [--Messages <folder>] [--Data <file>]
using System.ServiceModel;
using System.Xml.Linq;
using SoapCore;

// Loads the account data from the XML file named by the Data setting, or from sMailData.xml beside
// the program, and serves three operations through one shared SMailWS instance. Each operation
// first matches the reader ID and credential string against an Account element. Send also needs
// the recipient among the user's Friend elements, and picture paths resolve against the data
// file's folder.
var builder = WebApplication.CreateBuilder(args);
string dataFile = builder.Configuration["Data"] ?? Path.Combine(AppContext.BaseDirectory, "sMailData.xml");
builder.Services.AddSoapCore();
builder.Services.AddSingleton(new SMailWS(XDocument.Load(dataFile), Path.GetDirectoryName(Path.GetFullPath(dataFile)),
    builder.Configuration["Messages"] ?? "messages"));
var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<SMailWS>("/sMail/sMailWS.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

[ServiceContract(Namespace = "http://tempuri.org/")]
public class SMailWS
{
    private readonly XDocument _data;
    private readonly string _dataFolder;
    private readonly string _messages;

    public SMailWS(XDocument data, string dataFolder, string messages)
    {
        _data = data;
        _dataFolder = dataFolder;
        _messages = messages;
    }

    [OperationContract(Action = "http://tempuri.org/GetFriendList")]
    public string[][] GetFriendList(string readerID, string crypt, string userID)
    {
        XElement user = FindUser(readerID, crypt, userID) ?? throw new FaultException("Unknown reader or user.");
        return user.Elements("Friend")
            .Select(f => new[] { (string)f.Attribute("AcctID"), (string)f.Attribute("UserID"), (string)f.Attribute("Relationship") })
            .ToArray();
    }

    [OperationContract(Action = "http://tempuri.org/Send")]
    public bool Send(string readerID, string crypt, string userID, string toAcctID, string toUserID,
        string subject, byte[] msg, long msgSize)
    {
        XElement user = FindUser(readerID, crypt, userID);
        if (user == null || !user.Elements("Friend").Any(f => (string)f.Attribute("AcctID") == toAcctID
            && (string)f.Attribute("UserID") == toUserID))
        {
            return false;
        }
        Directory.CreateDirectory(_messages);
        new XElement("Message",
            new XAttribute("FromAcctID", (string)user.Parent.Attribute("AcctID")), new XAttribute("FromUserID", userID),
            new XAttribute("ToAcctID", toAcctID), new XAttribute("ToUserID", toUserID),
            new XAttribute("Subject", subject ?? ""), new XAttribute("Size", msgSize),
            Convert.ToBase64String(msg ?? new byte[0]))
            .Save(Path.Combine(_messages, DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid() + ".xml"));
        return true;
    }

    [OperationContract(Action = "http://tempuri.org/GetUserPic")]
    public byte[] GetUserPic(string readerID, string crypt, string acctID, string userID)
    {
        if (FindAccount(readerID, crypt) == null)
        {
            throw new FaultException("Unknown reader.");
        }
        string picture = _data.Root.Elements("Account").Where(a => (string)a.Attribute("AcctID") == acctID)
            .Elements("User").Where(u => (string)u.Attribute("UserID") == userID)
            .Select(u => (string)u.Attribute("Picture")).FirstOrDefault();
        return picture == null ? null : File.ReadAllBytes(Path.Combine(_dataFolder, picture));
    }

    private XElement FindAccount(string readerID, string crypt)
    {
        // The credential string is "readerID:secret", as MWCrypto.GetCryptString makes it.
        return _data.Root.Elements("Account").FirstOrDefault(a => (string)a.Attribute("ReaderID") == readerID
            && (string)a.Attribute("ReaderID") + ":" + (string)a.Attribute("Secret") == crypt);
    }

    private XElement FindUser(string readerID, string crypt, string userID)
    {
        return FindAccount(readerID, crypt)?.Elements("User").FirstOrDefault(u => (string)u.Attribute("UserID") == userID);
    }
}
