namespace obverel.brilator.RingManager.Utils
{
	/// <summary>Liste mit Nummern, die den Bezeichnungen entsprechen, die über die Textresourcen geladen werden</summary>
	public enum BezeichnerID
	{
		#region Bezeichnungen für die Menuführung

		/// <summary>Titel des Hauptformular</summary>
		frmMainCaption = 0,

		/// <summary>Menü 1.Ebene: Öffnen/Datenbasis wechseln</summary>
		mnuOpen,
		/// <summary>Tooltip zu 'Öffnen'</summary>
		mnuOpenTT,

		/// <summary>Menü 1.Ebene: Information zur Datenbank</summary>
		mnuInfo,
		/// <summary>Tooltip zu 'Information'</summary>
		mnuInfoTT,

		/// <summary>Menü 1.Ebene: Sprachauswahl</summary>
		mnuLanguage,
		/// <summary>Tooltip zu 'Sprache'</summary>
		mnuLanguageTT,
		
		/// <summary>Info standard links</summary>
		stbInfo1,
		/// <summary>Info standard rechts</summary>
		stbInfo2,

		/// <summary>Menü 1.Ebene: Schliessen/Programmende</summary>
		mnuClose,
		/// <summary>Tooltip zu 'Schließen'</summary>
		mnuCloseTT,

		#endregion

		#region Bezeichnungen für die Filter

		/// <summary>
		/// Values count on from frmMainCaption = 0 without gaps, so each ID's number is its
		/// position; inserting, removing or reordering an entry shifts every later number and the
		/// text loaded for it.
		/// </summary>
		mnuRegion,
		mnuManufacturer,
		mnuView,
		mnuGoto,
		mnuGotoNext,

		/// <summary>Menü 1.Ebene: Vorschau</summary>
		mnuPreview,
		/// <summary>Tooltip zu 'Vorschau'</summary>
		mnuPreviewTT,

		txtRegionAll,
		colManufacturer,
		colEngine,
		colDiesel,
		colCCM,
		colCyl,
		colPower,
		colModel,
		colYear,
		colBoring,
		colRingHeight,
		colRingSet,
		colVE,
		txtNewRingset,
		errcShowRingsatzViewer,
		errmShowRingsatzViewer,

		#endregion

		#region Fehlernmeldungen

		/// <summary>Titel bei fehlerhafte Datenbasis</summary>
		errcWrongCustDB,
		/// <summary>Fehlermeldung wenn DB Version nicht passend</summary>
		errmWrongCustDB1,
		/// <summary>Fehlermeldung</summary>
		errmWrongCustDB2,
		/// <summary>Fehlermeldung</summary>
		errmWrongCustDB3,
		/// <summary>
		/// Caption and message IDs pair up as errc and errm, as with errcWrongCustDB above.
		/// </summary>
		errcWrongDB,
		errmWrongDB1,
		errmWrongDB2,

		#endregion

		#region Bezeichnungen für SaveAsDialog, OpenDialog etc.

		/// <summary>
		/// Regions only group the source; the nested regions below neither restart nor change the
		/// numbering.
		/// </summary>
		txtAllFiles,
		txtSelectDB,
		#region Fehlernmeldungen
		errcOpenDB,
		errmOpenDB,
		#endregion
		txtViewAll,
		txtViewNew,
		txtManufacturerAll,
		frmPreviewCaption,
		frmPreviewNENR,
		colViewerBoring,
		colViewerHeight,
		colViewerType,
		colViewerPicture,
		colViewerNENr,
		colViewerMass,
		infoDBVersion,
		infoDBFile,
		infoDBCreatedAt,
		infoDB,
		frmLSSPreviewCaption,
		tabPageSearch,
		tabPageRinge,
		tabPageLS,
		tsbtnShowLSSViewer,
		tsbtnShowLSSViewerTT,
		lssNew,
		tslblNew,
		#region spalten
		colLSSInfo,
		colLSSHersteller,
		colLSSBohrung,
		colLSSHub,
		colLSSZylinder,
		colLSSCCM,
		colLSSDiesel,
		colLSSFahrzeug,
		colLSSKennung,
		colLSSHasHL,
		colLSSHasPL,
		colLSSHasAS,
		colLSSHasNWL,
		colLSSHasPB,
		colLSSCtlNENr,
		colLSSCtlzeichnung,
		colLSSCtlAnzahlHaelften,
		colLSSCtlWellenmass,
		colLSSCtlGehaeusemass,
		colLSSCtlBreite,
		colLSSCtlWandstaerke,
		colLSSCtlMaterial,
		colLSSCtlUebermass,
		#endregion

		colKOKolbenInfo,
		colKOMotorCode,
		tsbtnShowKolbenViewer,
		tsbtnShowKolbenViewerTT,
		frmKolbenPreviewCaption,

		#region Fehlernmeldungen
		errcShowKolbenViewer,
		errmShowKolbenViewer,
		#endregion

		#region SearchManager

		Search_lblSearchIn,
		Search_chkbxRinge,
		Search_chkbxLSS,
		Search_lblRegion,
		Search_lblHersteller,
		Search_lblSearchText,
		Search_lblModel,
		Search_lblBohrung,
		Search_btnSearch,
		Search_lblResultSimple,
		Search_lblResult,
		colSearchHersteller,
		colSearchMotor,
		colSearchModell,
		colSearchCCM,
		colSearchZylinder,
		colSearchBohrung,
		colSearchRingsatz,
		colSearchHL,
		colSearchPL,
		colSearchAS,
		colSearchNWL,
		colSearchPB,
		Search_SearchMessage,
		/// <summary>
		/// New IDs go here, before MaxMarker, so existing numbers keep their texts; MaxMarker's
		/// value equals the count of IDs before it.
		/// </summary>
		Search_SearchMessageCaption,

		#endregion

		#endregion


		/// <summary> noch nicht belegt</summary>
		MaxMarker
	}
}
