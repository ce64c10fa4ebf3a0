/*
 * Tests helpers of the Delphi runtime: string comparison and length, which treat null as empty;
 * lookup of class objects by instance or type handle; and factories that build exceptions and
 * attributes. Each test calls static members directly and checks results by exact value or by
 * object identity.
 */
using System;
using Borland.Delphi;
using Xunit;
using DelphiSystem = Borland.Delphi.Units.System;

public class RuntimeTests
{
    /// <summary>
    /// Plain declares no metaclass, so TypeInfo has to build a class object for it.
    /// </summary>
    public class Plain { }

    [Fact]
    public void CompareStrOrdersByOrdinalCodesWithNullAsEmpty()
    {
        // A prefix sorts before the longer string; these asserts expect the sign values -1 and 1,
        // not character differences.
        Assert.Equal(-1, DelphiSystem.CompareStr("ab", "abc"));
        Assert.Equal(1, DelphiSystem.CompareStr("abc", "ab"));
        Assert.Equal(0, DelphiSystem.CompareStr(null, null));
        // Null equals the empty string and sorts below "a", so null behaves as empty.
        Assert.Equal(0, DelphiSystem.CompareStr(null, ""));
        Assert.Equal(-1, DelphiSystem.CompareStr(null, "a"));
        // ordinal: 'Z' (90) sorts before 'a' (97), and 'я' after 'Я', whatever the culture says
        Assert.Equal(-1, DelphiSystem.CompareStr("Z", "a"));
        Assert.Equal(1, DelphiSystem.CompareStr("я", "Я"));
        Assert.Equal(0, DelphiSystem.Length(null));
        // Length counts characters, so three Cyrillic letters give 3 rather than their encoded
        // byte count.
        Assert.Equal(3, DelphiSystem.Length("абв"));
    }

    [Fact]
    public void TypeInfoFindsTheDeclaredMetaclassOrMakesOne()
    {
        Assert.Null(DelphiSystem.TypeInfo(null));
        TClass own = new TClass();
        // An object that is already a TClass comes back as itself.
        Assert.Same(own, DelphiSystem.TypeInfo(own));
        // When a type declares a metaclass, GetClass returns that metaclass's Instance, whether
        // asked with the form type's handle or with the metaclass's own handle.
        Assert.Same(WinForm1.TWinForm1.MetaTWinForm1.Instance, DelphiSystem.GetClass(typeof(WinForm1.TWinForm1).TypeHandle));
        Assert.Same(Report1Unit.Report1.MetaReport1.Instance, DelphiSystem.GetClass(typeof(Report1Unit.Report1.MetaReport1).TypeHandle));
        // a metaclass whose single instance has another name gets a class object of its own
        Assert.Equal(typeof(ERuntimeError.RuntimeErrorClass).TypeHandle, DelphiSystem.GetClass(typeof(ERuntimeError.RuntimeErrorClass).TypeHandle).FInstanceTypeHandle);
        // For Plain, TypeInfo yields a base TClass recording Plain's handle, and a later GetClass
        // on that handle returns the very same object.
        TClass plain = DelphiSystem.TypeInfo(new Plain());
        Assert.Equal(typeof(TClass), plain.GetType());
        Assert.Equal(typeof(Plain).TypeHandle, plain.FInstanceTypeHandle);
        Assert.Same(plain, DelphiSystem.GetClass(typeof(Plain).TypeHandle));
    }

    [Fact]
    public void FactoriesBuildTheirOwnTypes()
    {
        var notOpen = EFileNotOpenForOutput.FileNotOpenForOutputClass.Instance;
        // The class object's parent is the object held in RuntimeErrorClass.amf.
        Assert.Same(ERuntimeError.RuntimeErrorClass.amf, notOpen.FClassParent);
        var inner = new Exception("inner");
        // CreateInstance passes both the message and the inner exception into the new exception.
        var e = (EFileNotOpenForOutput)notOpen.CreateInstance("m", inner);
        Assert.Equal("m", e.Message);
        Assert.Same(inner, e.InnerException);
        Assert.IsAssignableFrom<ERuntimeError>(EInvalidInput.InvalidInputClass.Instance.CreateInstance("x"));
        Assert.Equal(typeof(EInvalidInput).TypeHandle, EInvalidInput.InvalidInputClass.Instance.FInstanceTypeHandle);
        Assert.IsType<EConvertError>(EConvertError.ExceptionFactory.Instance.Create("c"));
        Assert.IsType<ERangeError>(ERangeError.ERangeErrorFactory.Instance.CreateInstance());
        // Attribute factories pass their argument straight through: a null name stays null, 255
        // becomes Size, and a type becomes InstanceType.
        Assert.Null(((TIdentifierAttribute)TIdentifierAttribute.IdentifierAttributeFactory.SharedFactory.CreateAttribute(null)).Name);
        Assert.Equal(255, ((TShortStringAttribute)TShortStringAttribute.ShortStringAttributeClass.Instance.CreateAttribute(255)).Size);
        var ref1 = (TClassRefAttribute)TClassRefAttribute.ClassRefFactory.Instance.CreateAttribute(typeof(string));
        Assert.Equal(typeof(string), ref1.InstanceType);
        // Each CreateInstance call builds a fresh attribute rather than handing out a shared one.
        Assert.NotSame(TConstantParamAttribute.ConstantParamAttributeFactory.Instance.CreateInstance(),
            TConstantParamAttribute.ConstantParamAttributeFactory.Instance.CreateInstance());
    }
}
