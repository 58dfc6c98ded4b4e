<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:e="http://schemas.microsoft.com/ado/2009/11/edm" xmlns="http://schemas.microsoft.com/ado/2009/11/mapping/cs">
<xsl:template match="/e:Schema">
<Mapping Space="C-S">
  <EntityContainerMapping StorageEntityContainer="StoreContainer" CdmEntityContainer="{e:EntityContainer/@Name}">
    <xsl:for-each select="e:EntityContainer/e:EntitySet">
      <EntitySetMapping Name="{@Name}" TypeName="{/e:Schema/@Namespace}{substring-after(@EntityType, 'Self')}" StoreEntitySet="{@Name}">
        <xsl:for-each select="/e:Schema/e:EntityType[concat('Self.', @Name) = current()/@EntityType]/e:Property">
          <ScalarProperty Name="{@Name}" ColumnName="{@Name}"/>
        </xsl:for-each>
      </EntitySetMapping>
    </xsl:for-each>
  </EntityContainerMapping>
</Mapping>
</xsl:template>
</xsl:stylesheet>
