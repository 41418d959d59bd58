using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Linq;
using IS.ErrorHandling.Interfaces;
using IS.ResultBundle;
using IS.EDHelper.Interfaces;
using IS.CloudRegistration;
using IS.BsonConverter;

namespace IS.CloudRegistration
{
    ///<summary>
    ///This class takes care of generating and verifying a code
    ///<br>First, instantiate the processor, using the API key for the mobile app. An instance EDHelper can also be passed in for secure key storage. </br>
    ///<code>
    ///// Example of instantiating new IS.CloudRegistration.ZENTERAProcessor, with encryption key/vector storage. In this example, defaultEncryptArray/DefaultVectorArray is a byte[] Array that has the encyption key and vector. val is a random string
    ///var encryptor = new EDHelper(Encoding.ASCII.GetBytes(defaultEncryptArray.PadRight(64, val)),  Encoding.ASCII.GetBytes(DefaultVectorArray.PadRight(32, val)));
    ///var cloudProcessor = new ZENTERAProcessor("ApiKey", encryptor);
    /// 
    /// // Instantiating new IS.CloudRegistration.ZENTERAProcessor without encryption
    /// var cloudProcessor = new ZENTERAProcessor("ApiKey")
    ///</code>
    ///<br> This class has multiple overloaded methods meant for two different usage patterns</br>
    ///<br> 1) Invoking the CloudRegistration process from a host where a Mobile app will be run on</br>
    ///<br> 2) Retrieving the results and passing back code for verification </br>
    ///<br> Code erros carry with them exceptions that occurred that the mobile app processor should be aware of.  The following variable determines if an error is one of these exceptions: </br>
    ///<code>var isException = (((int)result.Error.Code >= (int)ErrorCode.ExceptionErrorStart) && ((int)result.Error.Code <= (int)ErrorCode.ExceptionErrorEnd))</code>
    /// </summary>

public class ZENTERAProcessor{

    /// <summary>
    /// Held per instance, so each processor keeps the controller, API key and base URL it was
    /// constructed with.
    /// </summary>
    private readonly ZENTERAController _Controller;
    private readonly IEDHelper _Encryptor;
    /// <summary>
    /// Set by ValidateAndGetDataToPostToCloud and read right after each call to it, so a call and
    /// its check must stay together on the same instance.
    /// </summary>
    private Boolean _IsValidObject = true;
    ///<summary>
    /// Constructor for the CloudRegistration Processor
    /// </summary>
    /// <param name="apiKey">Mobile app Api Key</param>
    /// <param name="edHelper">Encryption and Decryption helper</param>
    public ZENTERAProcessor(string apiKey, IEDHelper edHelper = null, string baseUrl = "https://mobilegateway.example/")
    {
        // The controller and the encryptor are both per instance.
        _Controller = new ZENTERAController(apiKey, baseUrl);
        _Encryptor = edHelper;

    }
    ///<summary>
    /// Generate a code based on settings and the data object passed in
    /// </summary>
    /// <param name="settings">Settings</param>
    /// <param name="data">Data object</param>
    /// <returns><see cref="IS.ResultBundle.ResultBundle{string}"/> where the string is the code</returns>
    public async Task<ResultBundle<string>> GenerateCode<CT>(ZENTERARegistrationSettings settings, CT data)
    {
        var dataToPostToCloud = String.Empty;
        ResultBundle<string> result;
        IErrorHolder err = null;
        // IsObjectEmpty looks at the type CT, not at this value: any type with no properties is
        // rejected, even when data is not null.
        if (data != null && !IsObjectEmpty<CT>())
        {
            // An encryptor given to the constructor must be matched on the side that later reads
            // this code, or decoding fails there.
            dataToPostToCloud = ValidateAndGetDataToPostToCloud<CT>(data);
            if (_IsValidObject)
            {
                result = await _Controller.GenerateCode(settings, dataToPostToCloud);
            }
            else
            {
                err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorStart, "ZENTERAProcessor", "Object passed in must be instantiable", "GenerateCode");
                result = new ResultBundle<string>(null, err);
            }
        }
        else if(data == null)
        {
            err = ErrorFactory.CreateErrorHolder(ErrorCode.AttributeNullOrEmpty, "ZENTERAProcessor", "Data cannot be null or empty", "GenerateCode");
            result = new ResultBundle<string>(null, err);
        }
        else
        {
            err = ErrorFactory.CreateErrorHolder(ErrorCode.AttributeNullOrEmpty, "ZENTERAProcessor", "Object passed in cannot be empty", "GenerateCode");
            result = new ResultBundle<string>(null, err);
        }
        return result;
    }
    ///<summary>
    ///
    /// Retrieves the data for the code that a mobile app has passed back
    ///</summary>
    ///<param name="code"> Verification code from <see cref="IS.CloudRegistration.ZENTERAProcessor.GenerateCode {CT}(ZENTERARegistrationSettings, CT)"/></param>
    ///<returns><see cref="IS.ResultBundle.ResultBundle{T}"/>, where T is the original object passed into <see cref="IS.CloudRegistration.ZENTERAProcessor.GenerateCode {CT}(ZENTERARegistrationSettings, CT)"/></returns>
    public async Task<ResultBundle<T>> RetrieveDataForCode<T>(string code) where T : new()
    {
        // A fresh T is sent as reply data. If T has no properties, it is swapped for default(T)
        // before posting.
        return await RetrieveDataForCode<T,T>(code, new T());
    }

    /// <summary>
    ///
    /// Retrieves the data for the code that a mobile app has passed back
    /// </summary>
    /// <param name="code">Verification code from <see cref="IS.CloudRegistration.ZENTERAProcessor.GenerateCode {CT}(ZENTERARegistrationSettings, CT)"/></param>
    /// <param name="replyData">Data to reply to the Mobile App</param>
    /// <returns><see cref="IS.ResultBundle.ResultBundle{CT}"/>, where CT is the original object passed into <see cref="IS.CloudRegistration.ZENTERAProcessor.GenerateCode {CT}(ZENTERARegistrationSettings, CT)"/></returns>
    /// 
    public async Task<ResultBundle<CT>> RetrieveDataForCode<CT, CTR>(string code, CTR replyData) 
    {
        ResultBundle<CT> result;
        ResultBundle<string> unencryptedData;
        IErrorHolder err = null;
        var replyDataToCloud = String.Empty;
        // Cleared first so the check below reflects only this call's encoding attempt.
        _IsValidObject = false;
        // A reply of a type without properties is sent as default(CTR), which wraps and encodes as
        // a Data field with no content.
        if(replyData != null && IsObjectEmpty<CTR>())
        {
            replyData = default(CTR);
        }

        replyDataToCloud = ValidateAndGetDataToPostToCloud<CTR>(replyData);
        if (_IsValidObject)
        {
            // Reply data travels as a hex string here, so the result must be decoded with
            // GetDataFromCloud.
            unencryptedData = await _Controller.VerifyCode<string,string>(code, replyDataToCloud);
            try
            {
                // The controller's error is kept next to whatever could be decoded; a null result
                // decodes to default(CT).
                result = new ResultBundle<CT>(GetDataFromCloud<CT>(unencryptedData), unencryptedData.Error);
            }
            catch (Exception e)
            {
                // Decoding throws when the bytes were encrypted differently or are not valid hex
                // or BSON; it is reported as an error result instead.
                err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorEnd, "ZENTERAProcessor", "An exception occurred, make sure the processor is using the correct encryption/decryption", "RetrieveDataForCode");
                result = new ResultBundle<CT>(default(CT), err);
            }
        }
        else
        {
            err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorStart, "ZENTERAProcessor", "Object passed in must be instantiable", "GenerateCode");
            result = new ResultBundle<CT>(default(CT), err);
        }
        return result;
    }

    /// <summary>
    ///
    /// Retreive the reply data based on the code
    /// <br>Used for when there is a different requirement to pass data to and from the host and the Mobile App.</br>
    /// </summary>
    /// <param name="code">Verification code from <see cref="IS.CloudRegistration.ZENTERAProcessor.GenerateCode {CT}(ZENTERARegistrationSettings, CT)"/></param>
    /// <returns><see cref="IS.ResultBundle.ResultBundle{CTR}"/>, where CTR is the reply data</returns>
    public async Task<ResultBundle<CTR>> RetreiveReplyData<CTR>(string code)
    {
        ResultBundle<CTR> result;
        // Same decoding path as RetrieveDataForCode, so the same encryptor setting must be used on
        // both sides.
        ResultBundle<string> unencryptedData = await _Controller.GetVerificationData<string>(code);
        try
        {
            result = new ResultBundle<CTR>(GetDataFromCloud<CTR>(unencryptedData), unencryptedData.Error);
        }
        catch (Exception e)
        {
            IErrorHolder err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorEnd, "ZENTERAProcessor", "An exception occurred, make sure the processor is using the correct encryption/decryption", "RetreiveReplyData");
            result = new ResultBundle<CTR>(default(CTR), err);
        }
        return result;
    }
    /// <summary>
    /// The Json variants hand objects to the controller as they are, with no BSON, hex or
    /// encryption step. Data stored through one family cannot be read through the other.
    /// </summary>
    public async Task<ResultBundle<string>> GenerateCodeJson<T>(ZENTERARegistrationSettings settings, T data)
    {

        return await _Controller.GenerateCode(settings, data);
    }

    public async Task<ResultBundle<T>> RetrieveDataForCodeJson<T>(string code)
    {

        // default(T) means no reply data is sent.
        return await _Controller.VerifyCode<T, T>(code, default(T));
    }

    public async Task<ResultBundle<CT>> RetrieveDataForCodeJson<CT, CTR>(string code, CTR replyData)
    {
        return await _Controller.VerifyCode<CT, CTR>(code, replyData);
    }

    public async Task<ResultBundle<CTR>> RetrieveReplyDataJson<CTR>(string code)
    {
        return await _Controller.GetVerificationData<CTR>(code);
    }
    public async Task<ResultBundle<CT>> RetrieveDataByKey<CT>(String key)
    {
        ResultBundle<CT> result;
        ResultBundle<string> data;
        IErrorHolder err = null;
        data = (await _Controller.RetrieveDataByKey<string>(key));
        
        // Decode only a successful result; on error the controller's error is returned unchanged.
        if(data.Error == null)
        {
            try
            {
                result = new ResultBundle<CT>(GetDataFromCloud<CT>(data), data.Error);
            }
            catch (Exception e)
            {
                err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorEnd, "ZENTERAProcessor", "Object passed in must be instantiable", "RetrieveDataByKey");
                result = new ResultBundle<CT>(default(CT), err);
            }
        }
        else
        {
             result = new ResultBundle<CT>(default(CT), data.Error);
        }
        return result;
    }

    public async Task<ResultBundle<Boolean>> CreateDataByKey<CT>(String key, CT data)
    {
        ResultBundle<Boolean> result;
        string dataToPostToCloud = String.Empty;
        IErrorHolder err = null;
        // Rejects default values, not only null: for an int, 0 counts as empty, for a bool, false
        // does, and for a string, "" does.
        if (!(EqualityComparer<CT>.Default.Equals(data, default(CT))) && !(typeof(CT) == typeof(String) && (String)(object)data == ""))
        {
            dataToPostToCloud = ValidateAndGetDataToPostToCloud<CT>(data);
            if (_IsValidObject)
            {
                result = await _Controller.CreateDataByKey<String>(key, dataToPostToCloud);
            }
            else
            {
                err = ErrorFactory.CreateErrorHolder(ErrorCode.ExceptionErrorStart, "ZENTERAProcessor", "Object passed in must be instantiable", "CreateDataByKey");
                result = new ResultBundle<Boolean>(false, err);
            }
        }
        else if (EqualityComparer<CT>.Default.Equals(data, default(CT)) || (typeof(CT) == typeof(String) && (String)(object)data == ""))
        {
            err = ErrorFactory.CreateErrorHolder(ErrorCode.AttributeNullOrEmpty, "ZENTERAProcessor", "Data cannot be null or empty", "CreateDataByKey");
            result = new ResultBundle<Boolean>(false, err);
        }
        else
        {
            err = ErrorFactory.CreateErrorHolder(ErrorCode.AttributeNullOrEmpty, "ZENTERAProcessor", "Object passed in cannot be empty", "CreateDataByKey");
            result = new ResultBundle<Boolean>(false, err);
        }
        return result;
    }

    public async Task<ResultBundle<CT>> RetrieveDataByKeyJson<CT>(String key)
    {
        return await _Controller.RetrieveDataByKey<CT>(key);
    }

    public async Task<ResultBundle<Boolean>> CreateDataByKeyJson<CT>(String key, CT data)
    {
        return await _Controller.CreateDataByKey<CT>(key, data);
    }

    public async Task<ResultBundle<Boolean>> DeleteDataByKey(String key)
    {
        return await _Controller.DeleteDataByKey(key);
    }
    /// <summary>
    /// Wraps the value so that strings and primitives become a BSON document with a single Data
    /// field, because BSON needs a document at the top level.
    /// </summary>
    private class WrapperObject<T>
    {
        public WrapperObject(T data)
        {
            Data = data;
        }
        public T Data { get; set; }
    }
    // Converts data coming back from the cloud into the requested type
    //<returns>The decoded data, decrypted first if an encryptor was passed in</returns>
    private T GetDataFromCloud<T>(ResultBundle<String> resultBundle)
    {
        var result = default(T);
        string encryptedAndEncodedData = String.Empty;
        // Without an encryptor the payload is plain hex of the BSON bytes. With one, it is hex of
        // the encrypted BSON bytes.
        if(_Encryptor == null && resultBundle.Result != null)
        {
            result = BsonConverter.BsonConverter.FromBson<WrapperObject<T>>(ConvertHexToBytes(resultBundle.Result)).Data;
        }
        else if(resultBundle.Result == null)
        {
            result = default(T);
        }
        else
        {
            encryptedAndEncodedData = resultBundle.Result;
            // Decryption failures surface as exceptions that the public callers catch.
            result = BsonConverter.BsonConverter.FromBson<WrapperObject<T>>(_Encryptor.DecryptBytesFromHex(encryptedAndEncodedData)).Data;
        }       
        return result;
    }
    private Boolean IsObjectEmpty<T>()
    {
        // Counts declared and inherited properties, public or not, so a type with only private
        // properties is not empty.
        var properties = typeof(T).GetRuntimeProperties();
        return !properties.Any();
    }
    //Validates whether the object is instantiabled
    //<param name="data"> Data to be passed to cloud </param>
    //<returns>Hexencoded string if the data passed is validated can be encoded properly/returns>
    private String ValidateAndGetDataToPostToCloud<T>(T data)
    {
        var hexEncodedString = String.Empty;
        byte[] bData = null;
        var wrappedData = new WrapperObject<T>(data);
        try
        {
            // Serialization failure is turned into the flag rather than thrown. The returned
            // string is then empty and must not be posted.
            bData = BsonConverter.BsonConverter.ToBson<WrapperObject<T>>(wrappedData);
            _IsValidObject = true;
        }
        catch(Exception e)
        {
            _IsValidObject = false;
            hexEncodedString = String.Empty;
        }
        if (_IsValidObject)
        {
            if (_Encryptor == null)
            {
                hexEncodedString = ConvertBytesToHex(bData);
            }
            else
            {
                hexEncodedString = _Encryptor.EncryptBytesToHex(bData);
            }
        }
        return hexEncodedString;
    }

    private string ConvertBytesToHex(byte[] inputBytes)
    {
        // Two characters per byte, so 3 bytes need 6 characters.
        StringBuilder sb = new StringBuilder(inputBytes.Length * 2);
        foreach (byte b in inputBytes)
        {
            // Uppercase and zero-padded, so the byte 10 becomes "0A" and 255 becomes "FF".
            sb.AppendFormat("{0:X2}", b);
        }
        return sb.ToString();
    }
    private byte[] ConvertHexToBytes(string hexInput)
    {
        int inputLength = hexInput.Length;
        // Each pair of characters gives one byte, so "0AFF" gives 2 bytes: 10 and 255.
        byte[] outputBytes = new byte[inputLength / 2];
        for (int i = 0; i < inputLength; i+=2)
        {
            // An odd-length string makes the last Substring throw, and a non-hex pair makes
            // Convert.ToByte throw. Both surface to the caller's catch.
            outputBytes[i / 2] = Convert.ToByte(hexInput.Substring(i, 2), 16);
        }
        return outputBytes;
    }
}
}
