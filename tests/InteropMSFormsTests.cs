using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Xunit;

// Interop.MSForms (001_MSForms): the declarations meet as a type library's interop does.
public class InteropMSFormsTests
{
	static readonly Type[] Tipovi = typeof(MSForms.LabelClass).Assembly.GetTypes();

	[Fact]
	public void EachControlClassIsAComClassBehindItsCoclassInterface()
	{
		Type[] klase = Tipovi.Where(t => t.IsClass && t.Name.EndsWith("Class")).ToArray();
		// Eleven control classes; a change in that number fails here before the pairing checks
		// run.
		Assert.Equal(11, klase.Length);
		foreach (Type klasa in klase)
		{
			// The coclass interface is the class name without its five-letter "Class" suffix.
			Type koklasa = Tipovi.Single(t => t.Name == klasa.Name.Substring(0, klasa.Name.Length - 5));
			Assert.True(klasa.IsImport && klasa.IsDefined(typeof(GuidAttribute), false), klasa.Name);
			Assert.True(koklasa.IsInterface && koklasa.IsImport, koklasa.Name);
			Assert.Equal(klasa, ((CoClassAttribute)koklasa.GetCustomAttributes(typeof(CoClassAttribute), false)[0]).CoClass);
			Assert.Contains(koklasa, klasa.GetInterfaces());
			// the coclass interface is its default interface under the same identity, and brings the events
			Type podrazumevani = koklasa.GetInterfaces().Single(i => i.GUID == koklasa.GUID);
			// Page is exempt from the rule that an "_Event" interface is inherited.
			Assert.Contains(koklasa.GetInterfaces(), i => i.Name.EndsWith("_Event") || koklasa.Name == "Page");
			foreach (MethodInfo metod in podrazumevani.GetMethods())
				Assert.NotNull(klasa.GetMethod(metod.Name, metod.GetParameters().Select(p => p.ParameterType).ToArray()));
		}
	}

	[Fact]
	public void EventInterfacesMatchTheirDelegates()
	{
		int parova = 0;
		foreach (Type dogadjaji in Tipovi.Where(t => t.IsInterface && t.Name.EndsWith("Events")))
			foreach (MethodInfo metod in dogadjaji.GetMethods())
			{
				// Delegates are named interface_method plus "EventHandler"; events without such a
				// delegate are skipped.
				Type delegat = Tipovi.SingleOrDefault(t => t.Name == dogadjaji.Name + "_" + metod.Name + "EventHandler");
				if (delegat == null)
					continue;
				Assert.Equal(metod.GetParameters().Select(p => p.ParameterType), delegat.GetMethod("Invoke").GetParameters().Select(p => p.ParameterType));
				parova++;
			}
		// Requiring more than 60 pairs keeps a naming mismatch that pairs nothing from passing
		// silently.
		Assert.True(parova > 60, parova.ToString());
	}
}
