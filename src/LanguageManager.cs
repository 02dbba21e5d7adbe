/*
 * Finds the language catalog files in a folder under the application's startup path, maps each
 * file's language key to its display name, and loads the text of the language saved in settings.
 * Translate and LoadCatalogText each reload the single shared catalog, so every lookup reads
 * whichever file was loaded last. ApplyLanguageSetting first replaces some saved language values
 * with others. If no file matches the setting, or no button labels result, it loads the first file
 * found and saves that file's key as the setting.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using DM037.Properties;
using BFDX.PO.UIText;
using DM037_TM8250D;


public sealed class LanguageManager
{
	/// <summary>
	/// Shared by every call here and overwritten by each LoadCatalog call.
	/// </summary>
	public static Catalog TextCatalog = new Catalog();
	/// <summary>
	/// Static, so entries gathered by earlier calls stay in the map.
	/// </summary>
	public static Dictionary<string, string> Translations = new Dictionary<string, string>();

	public static void LoadCatalog( string fileName )
	{
		TextCatalog.Load( fileName );
	}


	public static void ApplyLanguageSetting()
	{
		string[] s_fileName = Directory.GetFiles(
			Application.StartupPath + StringResolver.ResolveString(1506468666) ,
			StringResolver.ResolveString(1506468617)
			);

		string s_currentKeys = Settings.Default.Language;
		if( s_currentKeys != null )
		{
			if( s_currentKeys == StringResolver.ResolveString(1506468628) )
			{
				Settings.Default.Language = StringResolver.ResolveString(1506468728);
				Settings.Default.Save();
			}
			else if( s_currentKeys == StringResolver.ResolveString(1506468704) )
			{
				Settings.Default.Language = StringResolver.ResolveString(1506468675);
				Settings.Default.Save();
			}
			else if( s_currentKeys == StringResolver.ResolveString(1506468716) )
			{
				Settings.Default.Language = StringResolver.ResolveString(1506468686);
				Settings.Default.Save();
			}
		}

		bool isEqualTo_currentLanguage = false;

		foreach( string fileName in s_fileName )
		{
			string languageKey = Translate( fileName , StringResolver.ResolveString(1506468697) , true );
			string languageName = Translate( fileName , StringResolver.ResolveString(1506468516) , true );
			// A file is skipped if its key or its name is already in the map, so the first file
			// with either one wins.
			if( ( ! Translations.ContainsKey( languageKey ) )  &&  ( ! Translations.ContainsValue( languageName ) ) )
			{
				Translations.Add( languageKey , languageName ) ;
			}
			// Once a file matches the saved language, later files only add map entries.
			if( ! isEqualTo_currentLanguage )
			{
				if( languageKey == Settings.Default.Language )
				{
					LoadCatalogText( fileName , true ) ;
					GetLocals.GetFormTextDictionary( fileName );
					isEqualTo_currentLanguage = true;
				}
			}
		}

		if( ( ! isEqualTo_currentLanguage )  ||  ( RadioDataHelper.ButtonLabels == null )  ||  ( RadioDataHelper.ButtonLabels.Count ==0 ) )
		{
			string s_language = Translate( s_fileName[0] , StringResolver.ResolveString(1506468697) , true );
			LoadCatalogText( s_fileName[0] , true );
			GetLocals.GetFormTextDictionary( s_fileName[0] );
			Settings.Default.Language = s_language;
			Settings.Default.Save();
		}


	}


	/// <summary>
	/// Returns an empty string when the key is absent; otherwise it returns translation 0 or the
	/// untranslated string.
	/// </summary>
	public static string Translate( string fileName , string key , bool useTranslation )
	{
		LoadCatalog( fileName ); 

		string text = string.Empty;

		CatalogEntry entry = TextCatalog.FindItem( key );
		if (entry != null)
		{
			if( useTranslation )				
			{
				text = entry.GetTranslation( 0 );
			}
			else
			{
				text = entry.String;
			}
		}

		return text;
	}


	public static void LoadCatalogText( string fileName , bool useTranslation )
	{
		LoadCatalog( fileName ); 

		// Replaces the button labels with the text of the file just loaded.
		RadioDataHelper.ButtonLabels = TextCatalog.GetText( useTranslation );
	}


}
