' Renders one bordered table cell into a label. Page_Load gives it a default style on every
' request, and a click on a tv1 item in the postback then replaces that style with one picked by
' the item's ID.
Imports System
Imports System.Web.UI
Imports System.Web.UI.WebControls
Imports SyleTo.WebControls

Public Class ServerSide
	Inherits Page

	Protected WithEvents tv1 As JalriRo
	Protected lblPostBackData As Label

	''' <summary>
	''' CellStart leaves the style attribute open, so the chosen CSS goes between it and CellEnd,
	''' which closes the quote and the tag.
	''' </summary>
	Private Const CellStart As String = "<td valign=top width=200 style=""border:solid 1px black;"
	Private Const CellEnd As String = """><b>Cell Text</b></td>"

	Private Sub Page_Load(ByVal sender As Object, ByVal e As EventArgs) Handles MyBase.Load
		' Load runs before postback events, so this default stays only when no known item was
		' clicked.
		lblPostBackData.Text = CellStart & "background-color:#eaeaea;color:Black;" & CellEnd
	End Sub

	' Runs on the server when an item of tv1 is clicked (AutoPostBack="true").
	Private Sub tv1_OnItemClick(ByVal sender As Object, ByVal e As TreeViewEventArgs) Handles tv1.OnItemClick
		Dim style As String
		Select Case e.ItemID
			Case "1_1" : style = "background-color:#eaeaea;color:Red;"
			Case "1_2" : style = "background-color:#eaeaea;color:Blue;"
			Case "1_3" : style = "background-color:#eaeaea;color:Green;"
			Case "2_1" : style = "background-color:yellow;color:Black;"
			Case "2_2" : style = "background-color:silver;color:Black;"
			Case "2_3" : style = "background-color:gray;color:Black;"
			Case "3_1" : style = "background-color:#eaeaea;color:Black;font-size:10px;"
			Case "3_2" : style = "background-color:#eaeaea;color:Black;font-size:12px;"
			Case "3_3" : style = "background-color:#eaeaea;color:Black;font-size:16px;"
			' Unknown IDs keep the default from Page_Load.
			Case Else : Return
		End Select
		lblPostBackData.Text = CellStart & style & CellEnd
	End Sub
End Class
