/*
 * Request bodies for a banking API: workspace creation, slip charge registration and cancellation,
 * slip, TED and Pix payments, and payment confirmation data. Each class is a flat set of public
 * fields that Newtonsoft serializes by name, with nested classes for accounts, payer, beneficiary,
 * discounts and keys. Amounts, dates and codes are mostly strings, so callers format them before
 * assigning.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

public class DadosCreateWorkspace
{
    public String type;

    /// <summary>
    /// The JsonProperty names here equal the field names, so they pin the key instead of renaming
    /// it.
    /// </summary>
    [JsonProperty("covenants")]
    public List<DadosWorkspaceSantander_Covenants> covenants;

    [JsonProperty("mainDebitAccount")]
    public DadosWorkspaceSantander_AccountInfo mainDebitAccount;

    /// <summary>
    /// The active flags are typed as ValueType, so a bool, a number or any other struct can be
    /// boxed into them. Newtonsoft writes whatever type was boxed, and an unset flag stays null.
    /// </summary>
    public ValueType pixPaymentsActive;

    public ValueType barCodePaymentsActive;

    public ValueType bankSlipPaymentsActive;

    public ValueType bankSlipAvailableActive;

    public ValueType taxesByFieldPaymentsActive;

    public ValueType vehicleTaxesPaymentsActive;

    public ValueType bankSlipAvailableWebhookActive;

    public ValueType bankTransferPaymentsActive;

    public ValueType smartTransfersActive;

    public ValueType bankSlipBillingWebhookActive;

    public ValueType pixBillingWebhookActive;
};

public class DadosWorkspaceSantander_AccountInfo
{
    /// <summary>
    /// These attributes rename the fields in the JSON: numeroAgencia is written as branch and
    /// numeroConta as number. Renaming the C# fields therefore does not change the payload.
    /// </summary>
    [JsonProperty("branch")]
    public string numeroAgencia;

    [JsonProperty("number")]
    public string numeroConta;
};

public class DadosWorkspaceSantander_Covenants
{
    public string code;
};

/// <summary>
/// Charge registration body. Every scalar, including nominalValue and the percentages, is a string,
/// so the decimal format is whatever the caller writes. Unset fields stay null rather than empty.
/// </summary>
public class DadosCreateCobranca
{
    public string environment;

    public string nsuCode;

    public string nsuDate;

    public string covenantCode;

    public String bankNumber;

    public string clientNumber;

    public string dueDate;

    public string issueDate;

    public string participantCode;

    public string nominalValue;

    public string documentKind;

    public string finePercentage;

    public string fineQuantityDays;

    public string interestPercentage;

    public string deductionValue;

    public string protestType;

    public string protestQuantityDays;

    public string writeOffQuantityDays;

    public string paymentType;

    public string parcelsQuantity;

    public string valueType;

    public string minValueOrPercentage;

    public string maxValueOrPercentage;

    public string iofPercentage;

    public string txId;

    public DadosCreateCobrancaPayer payer;

    public DadosCreateCobrancaBeneficiary beneficiary;

    /// <summary>
    /// discount holds up to three dated entries, discountOne to discountThree, each with a value
    /// and a limitDate, plus one type field.
    /// </summary>
    public DadosCreateCobrancaDiscount discount;

    public DadosCreateCobrancaKey key;


    /// <summary>
    /// sharing and messages are lists that stay null until the caller creates them.
    /// </summary>
    public List<DadosCreateCobrancaSharing> sharing;

    public List<string> messages;

};

public class DadosCreateCobrancaPayer
{
    public string name;

    public string documentType;

    public string documentNumber;

    public string address;

    public string neighborhood;

    public string city;

    public string state;

    public string zipCode;
};

public class DadosCreateCobrancaBeneficiary
{
    public string name;

    public string documentType;

    public string documentNumber;

};


public class DadosCreateCobrancaDiscount
{
    public string type;

    public DadosCreateCobrancaDiscountAtributes discountOne;

    public DadosCreateCobrancaDiscountAtributes discountTwo;

    public DadosCreateCobrancaDiscountAtributes discountThree;

};

public class DadosCreateCobrancaDiscountAtributes
{
    public string value;

    public string limitDate;
};

public class DadosCreateCobrancaKey
{
    public string type;

    public string dictKey;
};



public class DadosCreateCobrancaSharing
{
    public string code;

    public string value;
};


/// <summary>
/// Two types share this name: this one in the global namespace and the one in Cancelamento, which
/// has different fields. An unqualified reference from global-namespace code binds to this one, so
/// qualify the name when the other type is meant.
/// </summary>
public class DadosCancelamentoCobrancaBoleto
{
    public string covenantCode;

    public String bankNumber;

    public string operation;
};

public class DadosCreatePagamentoBoleto
{
    public string id;
    public string code;
    public string tags;
    public string paymentDate;
};

/// <summary>
/// TED body. The source account gives only branch and account number, while the destination adds
/// bank, account type, holder identity, purpose and history fields.
/// </summary>
public class DadosCreatePagamentoTed
{

    public string transferValue;

    public string destinationType;

    public DadosCreatePagamentoTed_SourceAccount sourceAccount;

    public DadosCreatePagamentoTed_DestinationAccount destinationAccount;
};

public class DadosCreatePagamentoTed_SourceAccount
{
    public string branchCode;

    public string accountNumber;
};


public class DadosCreatePagamentoTed_DestinationAccount
{
    public string bankCode;

    public string branchCode;

    public string accountNumber;

    public string typeAccount;

    public string legalEntityIdentifier;

    public string documentIdentifierNumber;

    public string name;

    public string purpose;

    public string identifierTransferCode;

    public string transferHistory;

    public string creditOperationContractNumber;

};


/// <summary>
/// Pix payment body. It holds a key (dictCode with dictCodeType), a beneficiary object with bank
/// details and a qrCode string. Nothing here requires one of them over the others.
/// </summary>
public class DadosCreatePagamentoPix
{

    public string id;

    public string remittanceInformation;

    public string paymentValue;

    public string dictCodeType;

    public string dictCode;

    public DadosCreatePagamentoPix_Beneficiary beneficiary;

    public string qrCode;

    public string ibgeTownCode;

    public string paymentDate;
};

public class DadosCreatePagamentoPix_Beneficiary
{
    public string name;

    public string documentType;

    public string documentNumber;

    public string bankCode;

    public string ispb;

    public string branch;

    public string number;

    public string type;

};

public class DadosCreatePagamentoEfetivacao
{

    public string paymentValue;

    public DadosCreatePagamentoEfetivacao_DebitAccount debitAccount;

    public DadosCreatePagamentoEfetivacao_SourceAccount sourceAccount;

    public DadosCreatePagamentoEfetivacao_FinalPayer finalPayer;

    public string status;

    public string rejectReason;

};
public class DadosCreatePagamentoEfetivacao_DebitAccount
{

    /// <summary>
    /// The debit account numbers are longs, so they serialize as JSON numbers and cannot carry
    /// leading zeros. The source account's branchCode and accountNumber are strings instead.
    /// </summary>
    public long branch;

    public long number;
};

public class DadosCreatePagamentoEfetivacao_SourceAccount
{

    public string branchCode;

    public string accountNumber;

};

public class DadosCreatePagamentoEfetivacao_FinalPayer
{

    public string name;

    public string documentType;

    public string documentNumber;
};
