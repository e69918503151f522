/*
 * Reference data entities: most inherit only the int Id from Entity, QuestionAnswer adds an
 * ApplicationId, and the two SysParam types carry string codes that EntityConfigurations uses as
 * their keys.
 */
namespace GALREVAN.Dictionary.Entities;

/// <summary>Base of the reference entities keyed by an int Id.</summary>
public abstract class Entity
{
    public int Id { get; set; }
}

public class Ethnic : Entity;
public class Currency : Entity;
public class CurrencyRate : Entity;
public class Language : Entity;
public class Gender : Entity;
public class CarBrand : Entity;
public class Bank : Entity;
public class CustomsBranch : Entity;
public class Country : Entity;
public class Province : Entity;
public class District : Entity;
public class Ward : Entity;
public class Timezone : Entity;
public class ProvinceV2 : Entity;
public class WardV2 : Entity;

public class QuestionAnswer : Entity
{
    /// <summary>
    /// Groups answers by application; the tests count stored FAQs per value of this field.
    /// </summary>
    public int ApplicationId { get; set; }
}

public class SysParam
{
    public string Code { get; set; }
    /// <summary>
    /// Holds the Code of a SysParamCategory, so saving with a code that is not stored fails.
    /// </summary>
    public string CategoryCode { get; set; }
}

public class SysParamCategory
{
    public string Code { get; set; }
}
